/*
 * Drives the window through its controls, then checks the raw text written for printer Teste,
 * which Ambiente.Recebido reads from Teste.prn. Every test starts from the files Ambiente.Preparar
 * lays out. Some tests rewrite one export line or param.txt before opening the form, because the
 * form reads everything in its constructor. Checks match exact command fragments, so a change to a
 * layout or to how fields are closed shows up here.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using IxmeTra.App_Model;
using IxmeTra.Properties;
using Xunit;

namespace IxmeTra.Tests {
    /// <summary>
    /// The window's jobs as a user runs them: open on the export, choose language and printer,
    /// press a button, then read what the printer stand-in received.
    /// </summary>
    public class JanelaTests {

        /// <summary>
        /// xUnit makes a new instance for each test, so each one starts from freshly copied files,
        /// no .prn files and no language chosen.
        /// </summary>
        public JanelaTests() {
            Ambiente.Preparar();
        }

        /// <summary>
        /// Selecting the language runs the combo's change handler, which sets PrinterLang and saves
        /// it. The printer is free text, so "" or any name can be given. A null lang leaves no
        /// language chosen.
        /// </summary>
        private static formImprimir Abrir(string lang, string impressora = "Teste") {
            formImprimir form = new formImprimir();
            form.Show();
            form.cboLinguagem.SelectedItem = lang;
            form.cboImpressora.Text = impressora;
            return form;
        }

        /// <summary>
        /// Regex.Escape makes ^ and other marks count literally; matches do not overlap.
        /// </summary>
        private static int Contar(string texto, string parte) {
            return Regex.Matches(texto, Regex.Escape(parte)).Count;
        }

        [Fact]
        public void AbreMostrandoOsCamposLidosEAVersao() {
            // Only the constructor runs here; no language or printer is chosen.
            using (formImprimir form = new formImprimir()) {
                Assert.Equal("IxmeTra 1.4.2 - 02/12/2026", form.Text);
                Assert.Contains("AWB: 957-12345675", form.lblDados.Text);
                Assert.Contains("Origem: GRU", form.lblDados.Text);
                // The transfer base differs from the destination, so they are swapped.
                Assert.Contains("Destino: CWB", form.lblDados.Text);
                Assert.Contains("Serviço: EXPRESSO", form.lblDados.Text);
                // Both 3s come from the shipped export, through qtdeLabel and nrVolume.
                Assert.Equal(3, form.qtdeSpinner.Value);
                Assert.Equal(3, form.spnQtdVol.Value);
                Assert.True(form.btnImprimir.Enabled);
            }
        }

        [Fact]
        public void SemExportacaoAvisaENaoImprime() {
            // With no lines given, the export is an empty file and the form finds nothing to
            // print.
            Ambiente.Escrever("PRT_LMS/arquivo.txt");
            using (formImprimir form = new formImprimir()) {
                Assert.Contains("Nenhuma etiqueta", form.lblDados.Text);
                Assert.False(form.btnImprimir.Enabled);
            }
        }

        [Fact]
        public void LinguagemEscolhidaValeNoProximoInicio() {
            using (Abrir("EPL2")) {
                Assert.Equal("EPL2", formImprimir.PrinterLang);
            }
            // Clearing the static and reloading settings leaves the saved user setting as the only
            // source of EPL2 for the second form.
            formImprimir.PrinterLang = "";
            ConfigSettings.Default.Reload();
            using (formImprimir form = new formImprimir()) {
                Assert.Equal("EPL2", form.cboLinguagem.SelectedItem);
            }
        }

        [Fact]
        public void EtiquetaZpl2UmDocumentoPorVolume() {
            using (formImprimir form = Abrir("ZPL2")) {
                // Volumes 2 and 3 of 3 give two ZPL2 documents, each with ^PQ0003. None is made
                // for volume 1, so 01/03 is absent.
                form.spnFromPage.Value = 2;
                form.spnQtdVol.Value = 2;
                form.btnImprimir.PerformClick();
                Assert.Contains("Enviado", form.lblMensagem.Text);
            }
            string recebido = Ambiente.Recebido("Teste");
            Assert.Equal(2, Contar(recebido, "^XA^PW0820"));
            Assert.Equal(2, Contar(recebido, "^PQ0003"));
            Assert.DoesNotContain("01/03", recebido);
            Assert.Contains("^FD02/03^FS", recebido);
            Assert.Contains("^FD03/03^FS", recebido);
            // Each barcode ends in its five-digit volume, 00002 or 00003.
            Assert.Contains("^BCN,120,Y,N,N^FD000004001234567800002^FS", recebido);
            Assert.Contains("^BCN,120,Y,N,N^FD000004001234567800003^FS", recebido);
            Assert.Contains("^FDMARIA DA SILVA^FS", recebido);
            // The blank phone left its field open; it is closed before sending.
            Assert.DoesNotContain("^FD\n", recebido.Replace("\r", ""));
        }

        [Fact]
        public void EtiquetaEpl2UmDocumentoContadoNaImpressora() {
            using (formImprimir form = Abrir("EPL2")) {
                form.spnFromPage.Value = 2;
                form.spnQtdVol.Value = 2;
                form.btnImprimir.PerformClick();
            }
            string[] linhas = File.ReadAllLines("Teste.prn");
            // EPL2 sends one document whatever qtdVol is, so this line appears once and the
            // barcode carries no volume suffix.
            Assert.Equal(1, linhas.Count(l => l == "FR\"QTD\""));
            Assert.Contains("B0150,1030,0,1,3,0,80,B,\"0000040012345678\"C1", linhas);
            Assert.Contains("A0340,0605,0,3,1,1,R,\"ENTREGA DOMICILIAR\"", linhas);
            Assert.Contains("A0200,0130,0,2,1,1,N,\"AWB:\"", linhas);
            int fim = System.Array.IndexOf(linhas, "?");
            // The three lines after the "?" line are checked as given; fromPage 2 shows in the
            // first two.
            Assert.Equal(new[] { "2", "00002", "P2,0001" }, linhas.Skip(fim + 1).Take(3));
        }

        [Fact]
        public void EtiquetaZpl2CodigoCurtoEServicoSemProduto() {
            Ambiente.Exportar(2, "400123");
            Ambiente.Exportar(11, "1,2,S,N,XYZ");
            using (formImprimir form = Abrir("ZPL2")) {
                form.btnImprimir.PerformClick();
                Assert.Contains("Enviado", form.lblMensagem.Text);
            }
            Assert.Contains("^FD000000000040012300001^FS", Ambiente.Recebido("Teste"));
        }

        [Fact]
        public void TarjaDoServicoConformeAPrioridade() {
            // Standard service with priority: the EPL2 band keeps the file's x, with the standard width.
            Ambiente.Escrever("param.txt", "tempoDisp=EXP", "prioridadeRemetente=VIP", "ServicoPriori=EXP,STD");
            Ambiente.Exportar(11, "1,2,S,N,STD");
            using (formImprimir form = Abrir("EPL2")) {
                form.btnImprimir.PerformClick();
            }
            Assert.Contains("X0200,0020,0080,0960,0100", File.ReadAllLines("Teste.prn"));

            // Express service without priority: no PPLA priority band.
            Ambiente.Preparar();
            // Preparar restores the export and clears Teste.prn, so the next check sees only the
            // PPLA run.
            Ambiente.Escrever("param.txt", "tempoDisp=EXP", "prioridadeRemetente=OURO", "ServicoPriori=EXP");
            using (formImprimir form = Abrir("PPLA")) {
                form.btnImprimir.PerformClick();
            }
            // The text to look for comes from a fresh Layout's tarjaTipoServPri, so this check
            // follows whatever that class holds.
            Assert.DoesNotContain(new Layout().tarjaTipoServPri, Ambiente.Recebido("Teste"));
        }

        [Fact]
        public void EtiquetaPplaCodigoDeBarrasNaUltimaLinhaContado() {
            using (formImprimir form = Abrir("PPLA")) {
                form.btnImprimir.PerformClick();
            }
            // Carriage returns are dropped so the fragments match either line ending.
            string recebido = Ambiente.Recebido("Teste").Replace("\r", "");
            Assert.Contains("\u0002L\nD11\n", recebido);
            Assert.Contains("131100004850060957-12345675\n", recebido);
            // The last field line ends with the first volume's barcode, appended in
            // btnImprimir_Click, followed by the closing commands.
            Assert.Contains("\n1E3205000100080B000004001234567800001\n+01\nQ0003\n\u0002r\nE\n", recebido);
        }

        [Theory]
        [InlineData("PPLA", "E\n\u0002Q\n")]
        [InlineData("ZPL2", "^XA^PW0800^LH0000,0025\n")]
        [InlineData("EPL2", "A0760,0230,0,2,1,2,N,\"3\"\n")]
        public void EtiquetaAgencia(string lang, string marca) {
            // Each language's agency layout is checked by one marker fragment, the AWB, and the
            // absence of the +01 line that the plain PPLA label carries.
            using (formImprimir form = Abrir(lang)) {
                form.chkAgencia.Checked = true;
                form.btnImprimir.PerformClick();
            }
            string recebido = Ambiente.Recebido("Teste").Replace("\r", "");
            Assert.Contains(marca, recebido);
            Assert.Contains("957-12345675", recebido);
            Assert.DoesNotContain("+01", recebido);
        }

        [Theory]
        [InlineData("PPLA", "1E3205000200080BP0012345678\n")]
        [InlineData("ZPL2", "^FO0120,0760,^BCN,120,Y,N,N^FDP0012345678^FS\n")]
        [InlineData("EPL2", "B0120,0710,0,1,3,0,100,B,\"P0012345678\"\n")]
        public void Pouch(string lang, string codigoDeBarras) {
            Ambiente.Preparar("exportacao-pouch.txt");
            // A pouch export disables the quantity group. The barcode fragment holds the pouch id
            // in each language.
            using (formImprimir form = Abrir(lang)) {
                Assert.Contains("Pouch: P0012345678", form.lblDados.Text);
                Assert.False(form.grpEtiqueta.Enabled);
                form.btnImprimir.PerformClick();
            }
            string recebido = Ambiente.Recebido("Teste").Replace("\r", "");
            Assert.Contains(codigoDeBarras, recebido);
            Assert.Contains("MALOTE DOCUMENTOS", recebido);
            Assert.Contains("G31234", recebido);
            Assert.Contains("EXPRESSO", recebido);
        }

        [Fact]
        public void PouchZpl2SemDestinoFechaOsCampos() {
            Ambiente.Preparar("exportacao-pouch.txt");
            Ambiente.Exportar(5, "BSB,,");
            using (formImprimir form = Abrir("ZPL2")) {
                form.btnImprimir.PerformClick();
            }
            string recebido = Ambiente.Recebido("Teste").Replace("\r", "");
            Assert.DoesNotContain("^FD\n", recebido);
            // Every one of the 28 fields of the pouch section is there, each closed.
            Assert.Equal(28, Contar(recebido, "^FS\n"));
            // The document starts with the page setup and the POUCH title and ends with the
            // barcode and ^XZ, so nothing is added outside the fields.
            Assert.StartsWith("^XA^PW0820^LH0000,0025\n^FO0300,0020^A0N,70,60^FDPOUCH^FS\n", recebido);
            Assert.Contains("^FO0020,0420^A0N,70,55^FDBSB^FS\n^FO0300,0385^A0N,28,22^FDDestino:^FS\n"
                + "^FO0300,0420^A0N,70,55^FD^FS\n^FO0600,0430^A0N,50,40^FD^FS\n^FO0020,0500", recebido);
            Assert.EndsWith("^FO0120,0760,^BCN,120,Y,N,N^FDP0012345678^FS\n^XZ\n", recebido);
        }

        [Fact]
        public void SemImpressoraAvisaSemFalhar() {
            // With an empty printer name the send fails, enviar catches the error and shows it,
            // and no file is written.
            using (formImprimir form = Abrir("ZPL2", "")) {
                form.btnImprimir.PerformClick();
                Assert.Contains("não recebeu", form.lblMensagem.Text);
            }
            Assert.Empty(Directory.GetFiles(".", "*.prn"));
        }

        [Fact]
        public void SemLinguagemAvisaENaoEnvia() {
            // With no language, linguagem returns null before any document is built.
            using (formImprimir form = Abrir(null)) {
                form.btnImprimir.PerformClick();
                Assert.Contains("Escolha a linguagem", form.lblMensagem.Text);
            }
            Assert.Empty(Directory.GetFiles(".", "*.prn"));
        }

        [Fact]
        public void LocationNaLinguagemEscolhida() {
            // The location label uses only the text boxes, so the pouch export does not affect it.
            Ambiente.Preparar("exportacao-pouch.txt");
            using (formImprimir form = Abrir("ZPL2")) {
                form.txtDescricao.Text = "A-01-02";
                form.txtCdBarras.Text = "LOC0102";
                form.btnLocation.PerformClick();
            }
            string recebido = Ambiente.Recebido("Teste");
            Assert.StartsWith("^XA^PW0800", recebido);
            Assert.Contains("^FDA-01-02^FS", recebido);
            Assert.Contains("^BCN,0100,0050,N,N^FDLOC0102^FS^XZ", recebido);
        }

        [Fact]
        public void ResetEpl2MesmoSemExportacao() {
            // An empty export disables printing, yet the reset still goes out unchanged.
            Ambiente.Escrever("PRT_LMS/arquivo.txt");
            using (formImprimir form = Abrir("PPLA")) {
                form.btnResetEpl2.PerformClick();
            }
            Assert.Equal(LayoutEtiqueta.epl2reset(), Ambiente.Recebido("Teste"));
        }
    }
}
