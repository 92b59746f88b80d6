/*
 * Reads the parameter file, drops lines that start with "||", and maps each name=value line onto a
 * new Parametro. The version and its date are also written into ConfigSettings.Default. A file
 * that can't be read is reported on the console instead of thrown, so callers then get a Parametro
 * with null strings and empty lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IxmeTra.App_Model;
using IxmeTra.Properties;

namespace IxmeTra.App_Leitura {
    class LeituraParametro {

        /** Ler arquivo **/
        private List<String> lerArq() {
            
            List<String> lista = new List<String>();

            try {
                FileStream fs = new FileStream(App_Util.Constants.ArquivoParam, FileMode.Open);
                StreamReader sr = new StreamReader(fs);

                string linha = "";
                // Blank lines pass through here; layoutSys skips them because they hold no '='.
                while ((linha = sr.ReadLine()) != null) {
                    if (!(linha.StartsWith("||"))) {
                        lista.Add(linha);
                    }
                }
                sr.Close();
                fs.Close();
            } catch (Exception e) {
                // Only the message is printed; the lines read before the failure are still
                // returned.
                Console.WriteLine(e.Message);
            }
            
            return lista;
        }

        public Parametro layoutSys() {
            Parametro param = new Parametro();

            List<String> listaSysParam = lerArq();

            String tt;
            // A name repeated later in the file overwrites the earlier value.
            for (int i = 0; i < listaSysParam.Count; i++) {
                tt = listaSysParam[i];

                // Split at the first '=' only, so a value keeps any '=' of its own. A line
                // without '=', a blank one included, names no parameter and is skipped.
                List<String> partesParam = tt.Split(new[] { '=' }, 2).ToList();
                if (partesParam.Count < 2) {
                    continue;
                }

                /** Pegar o parametro **/
                String nomeParam = partesParam[0].Trim();

                /** Pegar o conteudo **/
                String valorParam = partesParam[1].Trim();

                // Names must match exactly, case included; any other name is ignored.
                switch (nomeParam) {
                    case "version":
                        /** Setar a versao **/
                        ConfigSettings.Default.version = valorParam;
                        param.version = valorParam;
                        break;
                    case "dataVersion":
                        /** Setar a data da versao **/
                        ConfigSettings.Default.dataVersion = valorParam;
                        param.dateVersion = valorParam;
                        break;
                    case "urlDownload":
                        /** Setar url para baixar a versao mais recente **/
                        param.urlDownload = valorParam;
                        break;
                    case "tempoDisp":
                        // Split without trimming: "a, b" gives "a" and " b", and an empty value
                        // gives a list with one empty string.
                        param.tempoDisp = valorParam.Split(',').ToList();
                        break;
                    case "prioridadeRemetente":
                        param.prioridadeRemetente = valorParam.Split(',').ToList();
                        break;
                    case "ServicoPriori":
                        param.servicoPriori = valorParam.Split(',').ToList();
                        break;
                }
            }
            // Names missing from the file keep their defaults.
            return param;
        }
    }
}
