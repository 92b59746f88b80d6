/*
 * Pins the rules used to build a label: Valida's checks of service, priority, display time and
 * quantities, and Formatar's rewriting of an Etiqueta in place. It also covers LeituraLayout's
 * choice of a layout section for the current printer language. The product and parameter fixtures
 * are shared across tests, and Ambiente.Preparar runs before each test. Some expectations depend
 * on ConfigSettings.Default and formImprimir.PrinterLang, so a test sets them before asserting.
 */
using System.Collections.Generic;
using IxmeTra.App_Leitura;
using IxmeTra.App_Model;
using IxmeTra.App_Util;
using IxmeTra.Properties;
using Xunit;

namespace IxmeTra.Tests {
    /// <summary>
    /// The rules the labels rest on: Valida's marks and counts, Formatar's normalization and the
    /// section reading of LeituraLayout.
    /// </summary>
    public class RegrasTests {

        /// <summary>
        /// DUP appears twice with different types, so the tests can show that the first match by
        /// code decides.
        /// </summary>
        private readonly List<Produto> produtos = new List<Produto> {
            new Produto { codigo = "EXP", tipo = "E", descricao = "EXPRESSO NACIONAL AEREO" },
            new Produto { codigo = "STD", tipo = "S", descricao = "STANDARD" },
            new Produto { codigo = "DUP", tipo = "S", descricao = "PRIMEIRO" },
            new Produto { codigo = "DUP", tipo = "E", descricao = "SEGUNDO" },
        };

        private readonly Parametro parametro = new Parametro {
            tempoDisp = new List<string> { "EXP" },
            prioridadeRemetente = new List<string> { "VIP", "OURO" },
            servicoPriori = new List<string> { "EXP", "DUP" },
        };

        public RegrasTests() {
            Ambiente.Preparar();
        }

        /// <summary>
        /// Returns a new label on every call, so a test can change fields without affecting the
        /// others.
        /// </summary>
        private static Etiqueta Etiqueta() {
            return new Etiqueta {
                cdBarras = "40012345678", baseDest = "POA", baseTransf = "CWB", pesoReal = "10",
                pesoTaxado = "15", cepDest = "90020008", cepRemet = "0131010", telDest = "0",
                telRemet = "1133334444", codTpServico = "exp", tempoDisp = " 15DEC26 1030 ",
                tpEntrega = "Y", prioridade = "CLIENTE VIP",
            };
        }

        [Fact]
        public void TarjaDoServicoPeloTipoDoPrimeiroProdutoDoCodigo() {
            Assert.True(Valida.tarjaTpServico(new Etiqueta { codTpServico = "EXP" }, produtos));
            Assert.False(Valida.tarjaTpServico(new Etiqueta { codTpServico = "STD" }, produtos));
            // False because the first DUP entry has type S, even though the second has type E. A
            // code with no product, such as XYZ, is also false.
            Assert.False(Valida.tarjaTpServico(new Etiqueta { codTpServico = "DUP" }, produtos));
            Assert.False(Valida.tarjaTpServico(new Etiqueta { codTpServico = "XYZ" }, produtos));
        }

        [Fact]
        public void PrioridadeExigeRemetenteEServicoPrioritarios() {
            // The priority text only has to contain one of the sender priorities, as "CLIENTE
            // OURO" contains OURO. The service must also be in servicoPriori, which STD is not.
            Assert.True(Valida.ValidaPrioridade(new Etiqueta { prioridade = "CLIENTE OURO", codTpServico = "EXP" }, produtos, parametro));
            Assert.False(Valida.ValidaPrioridade(new Etiqueta { prioridade = "CLIENTE OURO", codTpServico = "STD" }, produtos, parametro));
            Assert.False(Valida.ValidaPrioridade(new Etiqueta { prioridade = "PRATA", codTpServico = "EXP" }, produtos, parametro));

            Assert.True(Valida.tarjaTpServicoPrioridade(new Etiqueta { prioridade = "VIP", codTpServico = "EXP" }, produtos, parametro));
            Assert.False(Valida.tarjaTpServicoPrioridade(new Etiqueta { prioridade = "VIP", codTpServico = "DUP" }, produtos, parametro));
            Assert.False(Valida.tarjaTpServicoPrioridade(new Etiqueta { prioridade = "PRATA", codTpServico = "EXP" }, produtos, parametro));
        }

        [Fact]
        public void TempoDispPeloPrimeiroValorDecisivo() {
            ConfigSettings.Default.tempoDisp = "EXP";
            Assert.False(Valida.displayTempoDisp(new Parametro { tempoDisp = new List<string> { "S", "N" } }));
            Assert.True(Valida.displayTempoDisp(new Parametro { tempoDisp = new List<string> { "N", "S" } }));
            Assert.True(Valida.displayTempoDisp(new Parametro { tempoDisp = new List<string> { "STD", "EXP" } }));
            Assert.False(Valida.displayTempoDisp(new Parametro { tempoDisp = new List<string> { "STD" } }));
            Assert.False(Valida.displayTempoDisp(new Parametro { tempoDisp = new List<string>() }));
        }

        [Fact]
        public void QuantidadesPorVolume() {
            // 7 labels over 2 volumes gives 3 by integer division. Zero volumes gives 1 instead of
            // dividing by zero.
            Assert.Equal(3, Valida.quantidade(new Etiqueta { qtdeLabel = 7, nrVolume = 2 }));
            Assert.Equal(1, Valida.quantidade(new Etiqueta { qtdeLabel = 7, nrVolume = 0 }));
            Assert.Equal("0003", Valida.quantidadeLayout(new Etiqueta { qtdeLabel = 7, nrVolume = 2 }));
            // With fewer labels than volumes (2 over 5), the label count itself is expected,
            // padded to four digits.
            Assert.Equal("0002", Valida.quantidadeLayout(new Etiqueta { qtdeLabel = 2, nrVolume = 5 }));
            // The spinner shows the total label count, 12, not a per-volume value.
            Assert.Equal("0012", Valida.qtdeSpinner(new Etiqueta { qtdeLabel = 12, nrVolume = 5 }));
        }

        [Fact]
        public void LayoutGeralNormalizaAEtiqueta() {
            Etiqueta etiqueta = Etiqueta();
            // layoutGeral changes the label in place and copies the still-lowercase service code
            // into ConfigSettings.Default.tempoDisp before uppercasing it.
            Formatar.layoutGeral(etiqueta, produtos, parametro);

            Assert.Equal("exp", ConfigSettings.Default.tempoDisp);
            // Destination and transfer bases are swapped: POA and CWB become CWB and POA.
            Assert.Equal("CWB", etiqueta.baseDest);
            Assert.Equal("POA", etiqueta.baseTransf);
            Assert.Equal("10KG", etiqueta.pesoReal);
            Assert.Equal("15KG", etiqueta.pesoTaxado);
            // An 8-digit postal code gets a hyphen after the fifth digit, while the 7-digit sender
            // code is left as it is.
            Assert.Equal("90020-008", etiqueta.cepDest);
            Assert.Equal("0131010", etiqueta.cepRemet);
            Assert.Equal("", etiqueta.telDest);
            Assert.Equal("1133334444", etiqueta.telRemet);
            // The 11-character barcode is left-padded with five zeros to 16 characters.
            Assert.Equal("0000040012345678", etiqueta.cdBarras);
            // The value is trimmed, split into its two parts, and the time 1030 becomes 10:30.
            Assert.Equal("Disponivel em: 15DEC26 as 10:30", etiqueta.tempoDisp);
            Assert.Equal("RETIRA AEROPORTO", etiqueta.tpEntrega);
            Assert.Equal("EXP", etiqueta.codTpServico);
            // The product description is cut to 16 characters. The "P" prefix on the priority
            // appears because VIP matches and EXP is a priority service.
            Assert.Equal("EXPRESSO NACIONA", etiqueta.tpServico);
            Assert.Equal("PCLIENTE VIP", etiqueta.prioridade);
        }

        [Fact]
        public void LayoutGeralTransferenciaIgualAoDestinoFicaEmBranco() {
            Etiqueta etiqueta = Etiqueta();
            etiqueta.baseTransf = " POA";
            etiqueta.tpEntrega = "N";
            etiqueta.codTpServico = "XYZ";
            etiqueta.prioridade = "";
            Formatar.layoutGeral(etiqueta, produtos, parametro);

            Assert.Equal("POA", etiqueta.baseDest);
            // " POA" equals the destination after trimming, so the bases are not swapped and the
            // transfer becomes a single space.
            Assert.Equal(" ", etiqueta.baseTransf);
            Assert.Equal("ENTREGA DOMICILIAR", etiqueta.tpEntrega);
            // An unknown service code leaves tpServico null, and an empty priority gets no prefix.
            Assert.Null(etiqueta.tpServico);
            Assert.Equal("", etiqueta.prioridade);
        }

        [Fact]
        public void VolumeECodigoDeBarrasDeCadaVolume() {
            // Both numbers are zero-padded to two digits.
            Assert.Equal("03/05", Formatar.volume(3, 5));
            Assert.Equal("03/12", Formatar.volume(3, 12));
            Assert.Equal("12/15", Formatar.volume(12, 15));
            Assert.Equal("000004001234567800007", Formatar.cdBarrasVar(7, "0000040012345678"));
            // Only the first 16 barcode characters are kept, then the volume is appended padded to
            // five digits.
            Assert.Equal("000004001234567812345", Formatar.cdBarrasVar(12345, "0000040012345678999"));
        }

        [Fact]
        public void LinguagemDaJanelaAntesDaSalva() {
            // Empty right after Preparar. The saved setting is used while the window value is
            // unset, and the window value wins once it is set.
            Assert.Equal("", Formatar.linguagemImpressora());
            ConfigSettings.Default.printerLang = "EPL2";
            Assert.Equal("EPL2", Formatar.linguagemImpressora());
            formImprimir.PrinterLang = "ZPL2";
            Assert.Equal("ZPL2", Formatar.linguagemImpressora());
        }

        [Fact]
        public void LeSoAPrimeiraSecaoDaLinguagem() {
            // Only the first //ZPL2INI to //ZPL2FIM section counts. Lines outside it, "//" and
            // "||" lines inside it, unknown keys and the repeated section are all ignored, and the
            // POUCH section is read only by layoutPouch.
            Ambiente.Escrever("layout.txt",
                "//ZPL2POUCHINI",
                "titulo = 0,0,N,10,10,POUCH",
                "//ZPL2POUCHFIM",
                "|| comentario",
                "//ZPL2INI",
                "descNrAwb = 0010,0020,N,30,20,AWB:",
                "// comentario dentro da secao",
                "||nrAwb = 0,0,N,1,1",
                "desconhecido = 1,2,3",
                "nrAwb = 0100,0020,N,30,20",
                "//ZPL2FIM",
                "nrAwb = 9,9,N,9,9",
                "//ZPL2INI",
                "descNrAwb = 9,9,N,9,9,REPETIDA",
                "//ZPL2FIM");
            Etiqueta etiqueta = new Etiqueta { nrAwb = "957-1" };

            ConfigSettings.Default.printerLang = "ZPL2";
            // Each line "x,y,N,h,w[,text]" becomes ^FOx,y^A0N,h,w^FDtext^FS, with the numbers kept
            // as written. Without a sixth value, the label's own field, here nrAwb, is printed.
            Assert.Equal(new[] { "^FO0010,0020^A0N,30,20^FDAWB:^FS", "^FO0100,0020^A0N,30,20^FD957-1^FS" },
                new LeituraLayout().layoutGeral(etiqueta, produtos, parametro));
            Assert.Equal(new[] { "^FO0,0^A0N,10,10^FDPOUCH^FS" },
                new LeituraLayout().layoutPouch(new Pouch(), produtos, parametro));

            formImprimir.PrinterLang = "EPL2";
            // The window's EPL2 overrides the saved ZPL2, and the file has no EPL2 section, so
            // nothing is produced.
            Assert.Empty(new LeituraLayout().layoutGeral(etiqueta, produtos, parametro));
        }
    }
}
