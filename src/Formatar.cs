using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IxmeTra.App_Model;
using IxmeTra.Properties;

namespace IxmeTra {
    static class Formatar {

        /// <summary>
        /// Zero-pads to two digits; e.g. (3,5) gives "03/05", (3,12) gives "03/12", (12,15) gives
        /// "12/15". When nrVolume &lt; 10, i is assumed to be below 10 as well.
        /// </summary>
        public static string volume(int i, int nrVolume) {
            if(nrVolume < 10){
                return string.Format("0{0}/0{1}", i, nrVolume);
            } else if(i < 10) {
                return string.Format("0{0}/{1}", i, nrVolume);
            }
            return string.Format("{0}/{1}", i, nrVolume);
        }

        /// <summary>
        /// Appends the label index as five digits to the first 16 characters; e.g. i=7 gives
        /// "...00007". Input shorter than 16 characters throws in Substring.
        /// </summary>
        public static string cdBarrasVar(int i, string cdBarras) {
            if (cdBarras.Length == 16){
                return string.Format("{0}{1:D5}",cdBarras, i);
            }
            cdBarras = cdBarras.Substring(0, 16);
            return string.Format("{0}{1:D5}",cdBarras, i);
        }

        /// <summary>
        /// Normalizes the label fields in place. The order matters: base swap, units, CEPs and
        /// phones first, then the product lookup on the upper-cased service code, then priority.
        /// </summary>
        public static void layoutGeral(Etiqueta etiqueta, List<Produto> produtos, Parametro parametro) {

            /** Nao encontrei uma forma melhor de melhorar o tempo disp **/
            ConfigSettings.Default.tempoDisp = etiqueta.codTpServico;

            /** Caso a base de destino contenha o mesmo valor da base de transferencia, tornara ela em espaco **/
            if (etiqueta.baseDest.Trim().Equals(etiqueta.baseTransf.Trim())) {
                // Blanking the transfer base when it equals the destination base keeps it out of
                // the swap check that follows.
                etiqueta.baseTransf = " ";
            }

            /** Troca base de transferencia pela base de destino quando base transferencia estiver dentro de normas **/
          if (App_Util.Valida.baseTransfBaseDest(etiqueta)) {
                String aux = etiqueta.baseTransf;
                etiqueta.baseTransf = etiqueta.baseDest;
                etiqueta.baseDest = aux;
            }

            if (!etiqueta.pesoReal.ToUpper().EndsWith("KG")){
                // A weight without a KG suffix gets "KG" appended, as the taxed weight below does.
                etiqueta.pesoReal = etiqueta.pesoReal + "KG";
            }

            if (!etiqueta.pesoTaxado.ToUpper().EndsWith("KG")) {
                etiqueta.pesoTaxado = etiqueta.pesoTaxado + "KG";
            }

            /**Formatando cep dest**/
            if (etiqueta.cepDest.Length == 8) {
                // An 8-digit CEP becomes "12345-678"; any other length is left unchanged.
                etiqueta.cepDest = string.Format("{0}-{1}", etiqueta.cepDest.Substring(0, 5), etiqueta.cepDest.Substring(5,3));
            }

            /**Formatando cep remet**/
            if (etiqueta.cepRemet.Length == 8) {
                etiqueta.cepRemet = string.Format("{0}-{1}", etiqueta.cepRemet.Substring(0, 5), etiqueta.cepRemet.Substring(5, 3));
            }

            if (etiqueta.telDest.Equals("0")) {
                etiqueta.telDest = "";
            }

            if (etiqueta.telRemet.Equals("0")) {
                etiqueta.telRemet = "";
            }

            etiqueta.codTpServico = etiqueta.codTpServico.ToUpper();
            // Left-padding with five zeros and then taking 16 characters keeps the first 11 input
            // characters. Shorter input is first zero-padded to 11, so the result is always 16.
            etiqueta.cdBarras = string.Format("{0}{1}", "00000", etiqueta.cdBarras.PadLeft(11, '0'));
            etiqueta.cdBarras = etiqueta.cdBarras.Substring(0, 16);

            if (etiqueta.tempoDisp.Trim().Length == 12) {

                etiqueta.tempoDisp = etiqueta.tempoDisp.Trim();
                // Expects 12 characters; takes 0..6 as the date, skips index 7, then 8..9 as the
                // hour and 10..11 as the minutes.
                etiqueta.tempoDisp = string.Format("Disponivel em: {0} as {1}:{2}", etiqueta.tempoDisp.Substring(0, 7), etiqueta.tempoDisp.Substring(8, 2), etiqueta.tempoDisp.Substring(10));

            }

            if (etiqueta.tpEntrega.Equals("Y")) {
                etiqueta.tpEntrega = "RETIRA AEROPORTO";
            } else {
                etiqueta.tpEntrega = "ENTREGA DOMICILIAR";
            }

            // Trimming only when the length is not 3 keeps 3-character codes, spaces included, as
            // they are for the product lookup.
            if (etiqueta.codTpServico.Length != 3) {
                etiqueta.codTpServico = etiqueta.codTpServico.Trim();
            }

            descricaoPorCodProduto(etiqueta, produtos);

            /**  verificar servico e remetente para saber se prioridade sera exibida **/
            if (!string.IsNullOrEmpty(etiqueta.prioridade) && App_Util.Valida.ValidaPrioridade(etiqueta, produtos, parametro)) {
                // The "P" prefix is added once per call, so running layoutGeral twice on the same
                // label would double it.
                etiqueta.prioridade = "P" + etiqueta.prioridade;
            }
        }

        /** Pega a descrição do produto utilizando o codigo do produto como refencia no arquivo **/
        public static void descricaoPorCodProduto(Etiqueta etiqueta, List<Produto> produtos) {
            // The first product with a matching code wins, and the description is cut to 16
            // characters. With no match, tpServico keeps its previous value.
            foreach (Produto prod in produtos) {
                if (etiqueta.codTpServico.Equals(prod.codigo)) {
                    etiqueta.tpServico = prod.descricao;
                    if (etiqueta.tpServico.Length < App_Util.Constants.TamanhoMaxDescProduto) {
                        break;
                    } else {
                        etiqueta.tpServico = etiqueta.tpServico.Substring(0, App_Util.Constants.TamanhoMaxDescProduto);
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Upper-cases the remarks and replaces the service code with its product description,
        /// truncated to 16 characters. Remarks must not be null.
        /// </summary>
        public static void layoutPouch(Pouch pouch, List<Produto> produtos) {

            /** Converte todo o campo remarks em caixa alta **/
            pouch.remarks = pouch.remarks.ToUpper();
            foreach (Produto prod in produtos) {
                if (pouch.tpServico.Equals(prod.codigo)) {
                    pouch.tpServico = prod.descricao;
                    if (pouch.tpServico.Length < App_Util.Constants.TamanhoMaxDescProduto) {
                        break;
                    } else {
                        pouch.tpServico = pouch.tpServico.Substring(0, App_Util.Constants.TamanhoMaxDescProduto);
                        break;
                    }
                }
            }
        }

        // Formata o campo qtde etiqueta ( se a quantidade for a menos que 10, adiciona 0 antes do numero)
        public static void qtdeLabel(Etiqueta etiqueta) {

            // Gives "/05" for 5 and "/12" for 12; negative values would come out as "/0-1".
            if (etiqueta.qtdeLabel < 10) {
                etiqueta.nrosEtiqueta = string.Format("/0{0}", etiqueta.qtdeLabel);
            } else {
                etiqueta.nrosEtiqueta = string.Format("/{0}", etiqueta.qtdeLabel);
            }
        }

        /** Retorna EPL2 ou ZPLII referente ao tipo de impressora conectada em maquina **/
        public static string linguagemImpressora() {
            // The printer detected on the form takes precedence over the saved setting. Both
            // values must have at least 4 characters, because Substring(0,4) throws otherwise.
            string lang = "";

            if (!formImprimir.PrinterLang.Equals("")) {
                lang = formImprimir.PrinterLang.Substring(0, 4);

            } else {
                if (!ConfigSettings.Default.printerLang.Equals("")) {
                    return ConfigSettings.Default.printerLang.Substring(0, 4);
                }
            }
            return lang;
        }

        /** Metodos de layout para cada linguagem/comando que será enviado para a impressao **/
        /** Layout ZPLII Txts **/
        public static string layoutZebraTxt(string eixoX, string eixoY, string orien, string hFont, string wFont, string texto) {

            if (texto == null || texto.Equals("")) {
                // With empty or null text the field is left open (^FD with no ^FS) so the caller
                // can append the data and close it.
                return string.Format("^FO{0},{1}^A0{2},{3},{4}^FD", eixoX, eixoY, orien, hFont, wFont);
            }
            return string.Format("^FO{0},{1}^A0{2},{3},{4}^FD{5}^FS",
                    eixoX, eixoY, orien, hFont, wFont, texto);
        }

        /** Layout ZPLII Tarja **/
        public static string layoutZebraTarja(string invert, string eixoX, string eixoY, string wBox, string hBox, string bBox) {
            return string.Format("^LR{0}^FO{1},{2}^GB{3},{4},{5}^FS",
              invert, eixoX, eixoY, wBox, hBox, bBox);
        }

        /** Layout ZPLII codigo de barras **/
        public static string layoutZebraCdBarras(string eixoX, string eixoY, string orien, string hCdBar, string wCdBar, string x, string y, string texto) {
            // A field origin ending with a trailing comma before ^BC is emitted as is.
            return string.Format("^FO{0},{1},^BC{2},{3},{4},{5},{6}^FD{7}^FS",
                     eixoX, eixoY, orien, hCdBar, wCdBar, x, y, texto);
        }

        /** Layout ZPLII codigo de barras VARIADO **/
        public static string layoutZebraCdBarrasVar(string eixoX, string eixoY, string orien, string hCdBar, string wCdBar, string x, string y) {
            // Leaves ^FD open so the caller can append the per-label barcode data.
            return string.Format("^FO{0},{1},^BC{2},{3},{4},{5},{6}^FD",
                     eixoX, eixoY, orien, hCdBar, wCdBar, x, y);
        }
        /** Layout ZPLII quantidade label output OBS **/
        public static string layoutZebraQtd(string eixoX, string eixoY, string orien, string hFont, string wFont) {
            return string.Format("^FO{0},{1}^A0{2},{3},{4}^FD", eixoX, eixoY, orien, hFont, wFont);

        }
        /** Layout EPL2 Txt **/
        public static string layoutEPL2Txt(string eixoX, string eixoY, string rot, string font, string wFont, string hFont, string tpImg,
            string texto) {
            // Null text is treated as empty; only non-empty text is quoted.
            if (texto == null){
                texto = "";
            }
            if (!texto.Equals("")){
                return string.Format("A{0},{1},{2},{3},{4},{5},{6},\"{7}\"",
                eixoX, eixoY, rot, font, wFont, hFont, tpImg, texto);
            }
            return string.Format("A{0},{1},{2},{3},{4},{5},{6},{7}",
            eixoX, eixoY, rot, font, wFont, hFont, tpImg, texto);
        }

        /** Layout EPL2 Codigo de Barras **/
        public static string layoutEPL2CdBarras(string eixoX, string eixoY, string rot, string tpBar, string wTpBar, string wCdBar,
            string hCdBar, string texto) {
            
            return string.Format("B{0},{1},{2},{3},{4},{5},{6},B,\"{7}\"",
         eixoX, eixoY, rot, tpBar, wTpBar, wCdBar, hCdBar, texto);
        }

        /** Layout EPL2 Codigo de Barras VARIADO **/
        public static string layoutEPL2CdBarrasVar(string eixoX, string eixoY, string rot, string tpBar, string wTpBar, string wCdBar,
        string hCdBar) {

            // Ends after "B," so the caller appends the quoted data.
            return string.Format("B{0},{1},{2},{3},{4},{5},{6},B,",
         eixoX, eixoY, rot, tpBar, wTpBar, wCdBar, hCdBar);
        }

        /** Layout EPL2 Tarja **/
        public static string layoutEPL2Tarja(string eixoX, string eixoY, string bBox, string wBox, string hBox) {
            return string.Format("X{0},{1},{2},{3},{4}",
                eixoX, eixoY, bBox, wBox, hBox);
        }


    }
}
