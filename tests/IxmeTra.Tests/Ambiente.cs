using System.IO;
using IxmeTra.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxmeTra.Tests {
    /// <summary>
    /// Lays out C:/PELNEVIKEtiqueta below the current folder (MONO_IOMAP=all opens the program's
    /// Windows paths there) from the shipped data files, and clears what the printer stand-in
    /// received.
    /// </summary>
    static class Ambiente {
        public const string Pasta = "C:/PELNEVIKEtiqueta";

        public static void Preparar(string exportacao = "exportacao-etiqueta.txt") {
            Directory.CreateDirectory(Pasta + "/PRT_LMS");
            foreach (string arquivo in new[] { "layout.txt", "produto.txt", "param.txt" }) {
                File.Copy("data/" + arquivo, Pasta + "/" + arquivo, true);
            }
            File.Copy("data/" + exportacao, Pasta + "/PRT_LMS/arquivo.txt", true);
            foreach (string prn in Directory.GetFiles(".", "*.prn")) {
                File.Delete(prn);
            }
            formImprimir.PrinterLang = "";
            ConfigSettings.Default.printerLang = "";
        }

        public static void Escrever(string arquivo, params string[] linhas) {
            File.WriteAllLines(Pasta + "/" + arquivo, linhas);
        }

        /// <summary>Replaces one line of the export that Preparar laid out.</summary>
        public static void Exportar(int linha, string valor) {
            string[] dados = File.ReadAllLines(Pasta + "/PRT_LMS/arquivo.txt");
            dados[linha] = valor;
            Escrever("PRT_LMS/arquivo.txt", dados);
        }

        public static string Recebido(string impressora) {
            return File.ReadAllText(impressora + ".prn");
        }
    }
}
