using System;
using System.Collections.Generic;
using System.IO;

namespace IxmeTra {
    /// <summary>
    /// Loads "codigo,tipo,descricao" product lines used to turn service codes into descriptions.
    /// </summary>
    class LeituraProduto {
        private string arquivo = App_Util.Constants.ArquivoProduto;
        const String nomeArq = App_Util.Constants.NomeArqProduto;
        const String caminhoArq = App_Util.Constants.CaminhoArqs;

        public List<Produto> lerArq() {
            List<Produto> lista = new List<Produto>();
            Produto prod = new Produto();

            try {

                FileStream fs = new FileStream(arquivo, FileMode.Open);
                StreamReader sr = new StreamReader(fs);

                string linha;

                /** Adicionar linha em uma lista **/
                while ((linha = sr.ReadLine()) != null) {
                    // Lines starting with "||" are comments. A line with fewer than two commas,
                    // a blank one included, is skipped, and a description containing a comma is
                    // cut at that comma.
                    if (!(linha.StartsWith("||"))) {
                        /** Quebrar a linha **/
                        String[] aux = linha.Split(',');
                        if (aux.Length < 3) {
                            continue;
                        }

                        /** Guarda residuo da quebra das linhas em uma unidade de Produto **/
                        prod.codigo = aux[0].Trim();
                        prod.tipo = aux[1].Trim();
                        prod.descricao = aux[2].Trim();

                        /** Adicionar unidade de produto em uma lista **/
                        lista.Add(prod);
                        // A new instance is created per line so each list entry is a distinct
                        // object.
                        prod = new Produto();
                    }

                }
                sr.Close();
                fs.Close();
            } catch (Exception e) {
                // On failure the products read so far are still returned.
                Console.WriteLine("Arquivo produto.txt não pode ser lido!");
                Console.WriteLine(e.Message);
            }
            return lista;
        }

    }
}
