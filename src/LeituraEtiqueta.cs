using System;
using System.Collections.Generic;
using System.IO;
using IxmeTra.App_Model;

namespace IxmeTra {
    /// <summary>
    /// Reads the exported label file and maps it to Etiqueta or Pouch, using column positions.
    /// </summary>
    class LeituraEtiqueta {

        /** String que guarda o nome do arquivo para envio de dados **/
        private string arquivo = App_Util.Constants.ArquivoEtiq;
        const String nomeArq = App_Util.Constants.NomeArqEtiq;
        const String caminhoArq = App_Util.Constants.CaminhoArqEtiq;

        private bool imprimirEtiqueta = false;

        public List<string> lerArq() {
            List<string> lista = new List<string>();

            try {
                // The StreamReader is not disposed here; closing relies on disposing fs when the
                // using block ends.
                FileStream fs = new FileStream(arquivo, FileMode.Open);
                StreamReader sr = new StreamReader(fs);
                string linha;
                using (fs) {
                    while ((linha = sr.ReadLine()) != null) {
                        lista.Add(linha);
                    }
                }
            } catch (Exception e) {
                Console.Write(e.Message);
            }
            return lista;
        }

        public bool optEtiq(List<string> dados) {
            imprimirEtiqueta = false;
            // dados must have at least 4 entries, or this throws ArgumentOutOfRangeException.
            if (dados[3].StartsWith("P") || dados[2].StartsWith("P")) {
                imprimirEtiqueta = true;
            
            }
            return imprimirEtiqueta;
        }


        /// <summary>
        /// An empty first column means every field sits one position later; both branches read the
        /// same fields with that shift.
        /// </summary>
        public Etiqueta popularEtiqueta(List<string> dadosEtiq, List<Produto> produtos, Parametro parametro){



            Etiqueta etiqueta = new Etiqueta();

            // Field 11 (or 12 in the shifted layout) must be a comma list with at least 5 items.
            // Convert.ToInt16 throws on non-numeric quantities.
            if (!dadosEtiq[0].Equals("")) {
                /**Pega a quantidade de label **/
                etiqueta.qtdeLabel = Convert.ToInt16(dadosEtiq[0]);

                /**Pega o codigo de barras **/
                etiqueta.cdBarras = dadosEtiq[2];

                /**Pega o numero do AWB **/
                etiqueta.nrAwb = dadosEtiq[3];

                /**Pega a estacao de map **/
                etiqueta.baseDest = dadosEtiq[4];

                /**Pega numero de volume **/
                etiqueta.nrVolume = Convert.ToInt16(dadosEtiq[5]);

                /** Pega base de transferencia **/
                etiqueta.baseTransf = dadosEtiq[6];

                /**Pega peso real **/
                etiqueta.pesoReal = dadosEtiq[8];

                /**Pega os valores e divide em um vetor **/
                String[] aux = dadosEtiq[11].Split(',');

                /**Pega a delivery option **/
                etiqueta.deliveryOp = aux[2];

                /**Pega Tipo de entrega **/
                etiqueta.tpEntrega = aux[3];

                /** Pega codigo tipo de serviço **/
                etiqueta.codTpServico = aux[4];

                /** Pega a base de origem **/
                etiqueta.baseOrigem = dadosEtiq[12];

                /**Pega o nome do remetente **/
                etiqueta.nomeRemet = dadosEtiq[21];

                /** Pega o endereço do remetente **/
                etiqueta.endRemet = dadosEtiq[23];

                /**Pega a cidade do Remetente **/
                etiqueta.cidRemet = dadosEtiq[24];

                /** Pega o estado do remetente **/
                etiqueta.estadoRemet = dadosEtiq[25];

                /** Pega cep do remetente **/
                etiqueta.cepRemet = dadosEtiq[26];

                /** Pega telefone remetente **/
                etiqueta.telRemet = dadosEtiq[27];

                /** Pega nome do destinatario **/
                etiqueta.nomeDest = dadosEtiq[28];

                /** Pega endereço destinatario **/
                etiqueta.endDest = dadosEtiq[30];

                /** Pega cidade do destinatario **/
                etiqueta.cidDest = dadosEtiq[31];

                /** Pega estado do destinatario **/
                etiqueta.estadoDest = dadosEtiq[32];

                /** Pega cep do destinatario **/
                etiqueta.cepDest = dadosEtiq[33];

                /** Pega telefone do destinatario **/
                etiqueta.telDest = dadosEtiq[34];

                /** Pega data de emissao da etiqueta **/
                etiqueta.dtEmissao = dadosEtiq[35];

                /** Pega peso taxado da etiqueta **/
                etiqueta.pesoTaxado = dadosEtiq[36];

                /** Pega a data da disponibilizacao da etiqueta **/
                etiqueta.tempoDisp = dadosEtiq[39];

                /** Pega o remarks da etiqueta **/
                etiqueta.remarks = dadosEtiq[40];

                /**Prioridade **/
                etiqueta.prioridade = dadosEtiq[41];

            } else {

                /**Pega a quantidade de label **/
                etiqueta.qtdeLabel = Convert.ToInt16(dadosEtiq[1]);

                /**Pega o codigo de barras **/
                etiqueta.cdBarras = dadosEtiq[3];

                /**Pega o numero do AWB **/
                etiqueta.nrAwb = dadosEtiq[4];

                /**Pega a estacao de map **/
                etiqueta.baseDest = dadosEtiq[5];

                /**Pega numero de volume **/
                etiqueta.nrVolume = Convert.ToInt16(dadosEtiq[6]);

                /** Pega base de transferencia **/
                etiqueta.baseTransf = dadosEtiq[7];

                /** Pega peso real **/
                etiqueta.pesoReal = dadosEtiq[9];

                /**Pega os valores e divide em um vetor **/
                String[] aux = dadosEtiq[12].Split(',');

                /**Pega a delivery option **/
                etiqueta.deliveryOp = aux[2];

                /**Pega Tipo de entrega **/
                etiqueta.tpEntrega = aux[3];

                /** Pega codigo tipo de serviço **/
                etiqueta.codTpServico = aux[4];

                /** Pega a base de origem **/
                etiqueta.baseOrigem = dadosEtiq[13];

                /**Pega o nome do remetente **/
                etiqueta.nomeRemet = dadosEtiq[22];

                /** Pega o endereço do remetente **/
                etiqueta.endRemet = dadosEtiq[24];

                /**Pega a cidade do Remetente **/
                etiqueta.cidRemet = dadosEtiq[25];

                /** Pega o estado do remetente **/
                etiqueta.estadoRemet = dadosEtiq[26];

                /** Pega cep do remetente **/
                etiqueta.cepRemet = dadosEtiq[27];

                /** Pega telefone remetente **/
                etiqueta.telRemet = dadosEtiq[28];

                /** Pega nome do destinatario **/
                etiqueta.nomeDest = dadosEtiq[29];

                /** Pega endereço destinatario **/
                etiqueta.endDest = dadosEtiq[31];

                /** Pega cidade do destinatario **/
                etiqueta.cidDest = dadosEtiq[32];

                /** Pega estado do destinatario **/
                etiqueta.estadoDest = dadosEtiq[33];

                /** Pega cep do destinatario **/
                etiqueta.cepDest = dadosEtiq[34];

                /** Pega telefone do destinatario **/
                etiqueta.telDest = dadosEtiq[35];

                /** Pega data de emissao da etiqueta **/
                etiqueta.dtEmissao = dadosEtiq[36];

                /** Pega peso taxado da etiqueta **/
                etiqueta.pesoTaxado = dadosEtiq[37];

                /** Pega a data da disponibilizacao da etiqueta **/
                etiqueta.tempoDisp = dadosEtiq[40];

                /** Pega o remarks da etiqueta **/
                etiqueta.remarks = dadosEtiq[41];

                /**Prioridade **/
                etiqueta.prioridade = dadosEtiq[42];

            }

            /** Retorna etiqueta para layout geral de etiqueta **/

            Formatar.layoutGeral(etiqueta, produtos, parametro);
            
            // Returned already normalized by layoutGeral.
            return etiqueta;
        }

        /// <summary>
        /// Uses the same one-column shift as popularEtiqueta when the first field is empty.
        /// </summary>
        public Pouch popularPouch(List<String> dadosPouch, List<Produto> produtos) {

            Pouch pouch = new Pouch();

            String[] aux = null;

            // Optional fields start as empty strings so the label text never contains null for
            // them.
            pouch.baseDest = "";
            pouch.nrVoo = "";
            pouch.dataVoo = "";
            pouch.baseTransf = "";

            if (!dadosPouch[0].Equals("")) {
                pouch.qtde = dadosPouch[0];
                pouch.containerId = dadosPouch[2];
                //Quebrando base origem, baseDest e baseTrans em um vetor 
                aux = dadosPouch[5].Split(',');
                // The bases field must contain a comma, since aux[1] is read unconditionally.
                pouch.baseOrigem = aux[0];

                /** Verificar se existe base destino **/
                if (!(aux[1].Equals(""))) {
                    pouch.baseDest = aux[1];
                }
                /** Verificar se existe base de transferencia **/
                if (aux.Length == 3) {
                    pouch.baseTransf = aux[2];
                }

                /** Quebrando num voo e data voo por '/' em um vetor **/
                aux = dadosPouch[3].Split('/');
                // A flight without '/' leaves both number and date empty.
                if (aux.Length > 1) {
                    pouch.nrVoo = aux[0];
                    pouch.dataVoo = aux[1];
                }

                pouch.remarks = dadosPouch[4];

                /** Quebrando volume e peso por ',' em um vetor **/
                aux = dadosPouch[6].Split(',');
                pouch.nrVol = aux[0];
                // The volume field must contain a comma, or aux[1] throws.
                pouch.peso = aux[1];
                pouch.tpServico = dadosPouch[7];

                pouch.cdBarras = pouch.containerId;
            } else {
                pouch.qtde = dadosPouch[1];
                pouch.containerId = dadosPouch[3];
                //Quebrando base origem, baseDest e baseTrans em um vetor 
                aux = dadosPouch[6].Split(',');
                pouch.baseOrigem = aux[0];

                /** Verificar se existe base destino **/
                if (!(aux[1].Equals(""))) {
                    pouch.baseDest = aux[1];
                }
                /** Verificar se existe base de transferencia **/
                if (aux.Length == 3) {
                    pouch.baseTransf = aux[2];
                }

                /** Quebrando num voo e data voo por '/' em um vetor **/
                aux = dadosPouch[4].Split('/');
                if (aux.Length > 1) {
                    pouch.nrVoo = aux[0];
                    pouch.dataVoo = aux[1];
                }

                pouch.remarks = dadosPouch[5];

                /** Quebrando volume e peso por ',' em um vetor **/
                aux = dadosPouch[7].Split(',');
                pouch.nrVol = aux[0];
                pouch.peso = aux[1];
                pouch.tpServico = dadosPouch[8];

                pouch.cdBarras = pouch.containerId;
            }

            Formatar.layoutPouch(pouch, produtos);

            return pouch;

        }
    }


}
