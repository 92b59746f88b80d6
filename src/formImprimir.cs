/*
 * Loads the layout parameters, the product list and the exported lines once, in the constructor,
 * and keeps a pouch, a label, or neither when the export is empty. The print button turns the kept
 * object into one or more documents through LeituraLayout and LayoutEtiqueta, in the language from
 * linguagem. Each document goes through enviar to ImpressoraRaw, on the printer named in
 * cboImpressora. The location and reset buttons ignore the export and send one document. Every
 * language change writes the static PrinterLang and saves it.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using IxmeTra.App_Leitura;
using IxmeTra.App_Model;
using IxmeTra.App_Util;
using IxmeTra.Properties;

namespace IxmeTra {
    /// <summary>
    /// Main window: reads the exported shipment or pouch, shows its main fields and sends its
    /// label, a location label or the EPL2 reset, in the chosen language, to the chosen printer.
    /// </summary>
    partial class formImprimir : Form {

        /// <summary>
        /// Language chosen in the window ("PPLA", "ZPL2" or "EPL2"); "" while none is chosen.
        /// </summary>
        public static string PrinterLang = "";

        /// <summary>
        /// Set only by the constructor. pouch and etiqueta are never both set, and both stay null
        /// on an empty export, when the print button is disabled.
        /// </summary>
        private Parametro parametro;
        private List<Produto> produtos;
        private Etiqueta etiqueta;
        private Pouch pouch;

        public formImprimir() {
            InitializeComponent();

            parametro = new LeituraParametro().layoutSys();
            produtos = new LeituraProduto().lerArq();
            LeituraEtiqueta leitura = new LeituraEtiqueta();
            List<string> dados = leitura.lerArq();

            Text = string.Format("{0} {1} - {2}", Constants.NomePrograma, ConfigSettings.Default.version, ConfigSettings.Default.dataVersion);
            foreach (string impressora in PrinterSettings.InstalledPrinters) {
                cboImpressora.Items.Add(impressora);
            }
            // When this changes the selection, SelectedIndexChanged runs, which writes PrinterLang
            // and saves the setting.
            cboLinguagem.SelectedItem = Formatar.linguagemImpressora();

            if (dados.Count == 0) {
                lblDados.Text = "Nenhuma etiqueta exportada em " + Constants.ArquivoEtiq + ".";
                btnImprimir.Enabled = false;
                grpEtiqueta.Enabled = false;
            } else if (leitura.optEtiq(dados)) {
                pouch = leitura.popularPouch(dados, produtos);
                lblDados.Text = string.Format("Pouch: {0}    Voo: {1} {2}\nOrigem: {3}    Destino: {4}    Serviço: {5}",
                    pouch.containerId, pouch.nrVoo, pouch.dataVoo, pouch.baseOrigem, pouch.baseDest, pouch.tpServico);
                grpEtiqueta.Enabled = false;
            } else {
                etiqueta = leitura.popularEtiqueta(dados, produtos, parametro);
                lblDados.Text = string.Format("AWB: {0}    Origem: {1}    Destino: {2}\nServiço: {3}    Volumes: {4}    Quantidade: {5}",
                    etiqueta.nrAwb, etiqueta.baseOrigem, etiqueta.baseDest, etiqueta.tpServico, etiqueta.nrVolume, etiqueta.qtdeLabel);
                qtdeSpinner.Value = etiqueta.qtdeLabel;
                spnQtdVol.Value = etiqueta.nrVolume;
            }
        }

        private void cboLinguagem_SelectedIndexChanged(object sender, EventArgs e) {
            // A cleared selection gives null, which becomes "" so PrinterLang keeps "" for no
            // choice.
            PrinterLang = (string)cboLinguagem.SelectedItem ?? "";
            ConfigSettings.Default.printerLang = PrinterLang;
            ConfigSettings.Default.Save();
        }

        private void btnImprimir_Click(object sender, EventArgs e) {
            string lang = linguagem();
            if (lang == null) {
                return;
            }
            List<string> documentos = new List<string>();
            List<string> campos;
            if (pouch != null) {
                campos = new LeituraLayout().layoutPouch(pouch, produtos, parametro);
                // For ZPL2 only, a field left open with ^FD gets ^FS appended. Any language other
                // than PPLA and ZPL2 takes the EPL2 layout, and linguagem passes only the combo's
                // three items.
                documentos.Add(lang == "PPLA" ? LayoutEtiqueta.pplaPouch(pouch, campos)
                    : lang == "ZPL2" ? LayoutEtiqueta.zpl2Pouch(pouch, campos.Select(c => c.EndsWith("^FD") ? c + "^FS" : c).ToList()) : LayoutEtiqueta.epl2Pouch(pouch, campos));
            } else {
                // The window's values replace those read from the export before any layout is
                // built.
                etiqueta.qtdeLabel = (int)qtdeSpinner.Value;
                etiqueta.fromPage = (int)spnFromPage.Value;
                etiqueta.qtdVol = (int)spnQtdVol.Value;
                // Barcode of the first volume, used by EPL2 and PPLA, whose printers advance it
                // themselves.
                string cdBarras = Formatar.cdBarrasVar(etiqueta.fromPage, etiqueta.cdBarras);
                if (lang == "ZPL2") {
                    // One label format per volume, with its own volume number and barcode; the
                    // fields left open (ending in ^FD) are closed here, barcodes with their data.
                    for (int i = etiqueta.fromPage; i < etiqueta.fromPage + etiqueta.qtdVol; i++) {
                        // With fromPage 2, qtdVol 2 and nrVolume 3, i runs over 2 and 3, giving
                        // two documents, for volumes 02/03 and 03/03, each with its own barcode.
                        etiqueta.nrosVol = Formatar.volume(i, etiqueta.nrVolume);
                        string cdBarrasVol = Formatar.cdBarrasVar(i, etiqueta.cdBarras);
                        // The layout is rebuilt after nrosVol is set for this volume. Only open
                        // fields containing ^BC get the barcode; other open fields are closed
                        // empty.
                        campos = new LeituraLayout().layoutGeral(etiqueta, produtos, parametro)
                            .Select(c => c.EndsWith("^FD") ? c + (c.Contains("^BC") ? cdBarrasVol : "") + "^FS" : c).ToList();
                        documentos.Add(chkAgencia.Checked ? LayoutEtiqueta.zpl2Age(etiqueta, campos) : LayoutEtiqueta.zpl2(etiqueta, campos));
                    }
                } else if (lang == "EPL2") {
                    // The printer counts the volumes and barcodes from fromPage itself.
                    campos = new LeituraLayout().layoutGeral(etiqueta, produtos, parametro)
                        .Select(c => c.EndsWith("B,") ? c + "\"" + cdBarras + "\"" : c).ToList();
                    documentos.Add(chkAgencia.Checked ? LayoutEtiqueta.epl2Age(etiqueta, campos) : LayoutEtiqueta.epl2(etiqueta, campos));
                } else {
                    // The last field line is the barcode, which the printer counts up label by label.
                    campos = new LeituraLayout().layoutGeral(etiqueta, produtos, parametro);
                    // An empty field list is sent as it is, with no barcode.
                    if (campos.Count > 0) {
                        campos[campos.Count - 1] += cdBarras;
                    }
                    documentos.Add(chkAgencia.Checked ? LayoutEtiqueta.pplaAge(etiqueta, campos) : LayoutEtiqueta.ppla(etiqueta, campos));
                }
            }
            foreach (string documento in documentos) {
                // Stops at the first failed document, leaving its error in lblMensagem; documents
                // before it have already gone out.
                if (!enviar(documento)) {
                    return;
                }
            }
        }

        private void btnLocation_Click(object sender, EventArgs e) {
            string lang = linguagem();
            if (lang == null) {
                return;
            }
            Location location = new Location { descricao = txtDescricao.Text, cdBarras = txtCdBarras.Text };
            // Uses the two text boxes as typed, whatever the export held.
            enviar(lang == "PPLA" ? LayoutLocation.ppla(location)
                : lang == "ZPL2" ? LayoutLocation.zpl2(location) : LayoutLocation.epl2(location));
        }

        private void btnResetEpl2_Click(object sender, EventArgs e) {
            // Sent without asking for a language, so it works with none chosen and with an empty
            // export.
            enviar(LayoutEtiqueta.epl2reset());
        }

        /** Linguagem escolhida, ou null com aviso quando nenhuma foi escolhida **/
        private string linguagem() {
            string lang = Formatar.linguagemImpressora();
            // Only one of the combo's items is accepted, so an empty or unknown value stops
            // printing with a prompt.
            if (!cboLinguagem.Items.Contains(lang)) {
                lblMensagem.Text = "Escolha a linguagem da impressora.";
                return null;
            }
            return lang;
        }

        /** Envia o texto para a impressora escolhida e diz na janela como foi **/
        private bool enviar(string texto) {
            try {
                // The name is the combo's text, so a typed name is used even if it is not in the
                // installed list.
                ImpressoraRaw.enviar(cboImpressora.Text, texto);
                lblMensagem.Text = "Enviado para a impressora " + cboImpressora.Text + ".";
                return true;
            } catch (Exception ex) {
                lblMensagem.Text = "A impressora \"" + cboImpressora.Text + "\" não recebeu a etiqueta: " + ex.Message;
                return false;
            }
        }
    }
}
