/*
 * Checks the readers against the lines handed to Ambiente.Escrever, or against the files
 * Ambiente.Preparar leaves, and reads each result back with LeituraProduto, LeituraParametro or
 * LeituraEtiqueta. The tests fix how comment lines and blank lines are skipped and which repeated
 * key wins. They also check that a row whose first column is empty gives the same fields as the
 * unshifted row.
 */
using System.Collections.Generic;
using System.Linq;
using IxmeTra.App_Leitura;
using IxmeTra.App_Model;
using IxmeTra.Properties;
using Xunit;

namespace IxmeTra.Tests {
    /// <summary>
    /// The readers of the files under C:\PELNEVIKEtiqueta: comment lines, repeated names and the
    /// one-column shift of the export.
    /// </summary>
    public class LeituraTests {

        /// <summary>
        /// xUnit builds a new instance for every test, so Preparar runs before each one and no test
        /// sees another test's files.
        /// </summary>
        public LeituraTests() {
            Ambiente.Preparar();
        }

        [Fact]
        public void ProdutosSemComentarios() {
            // Lines starting with "||" and blank lines are expected to be skipped, and each field
            // is trimmed. Only EXP and ECO are left, in file order.
            Ambiente.Escrever("produto.txt", "|| codigo,tipo,descricao", "", " EXP , E , EXPRESSO ", "||STD,S,STANDARD", "ECO,S,ECONOMICO");
            List<Produto> produtos = new LeituraProduto().lerArq();
            Assert.Equal(new[] { "EXP", "ECO" }, produtos.Select(p => p.codigo));
            Assert.Equal("E", produtos[0].tipo);
            Assert.Equal("EXPRESSO", produtos[0].descricao);
        }

        [Fact]
        public void ParametrosUltimaLinhaVale() {
            // Three version lines follow the "||" comment, and the last one, "version = 2.0", is
            // expected to win with the spaces around "=" trimmed. Its value is also copied into
            // ConfigSettings.Default.
            Ambiente.Escrever("param.txt", "|| version=0.0.1", "version=1.0", "", "version = 2.0", "dataVersion=01/12/2026",
                "tempoDisp=N", "prioridadeRemetente=VIP, OURO", "ServicoPriori=EXP,STD", "outro=1");
            Parametro parametro = new LeituraParametro().layoutSys();
            Assert.Equal("2.0", parametro.version);
            Assert.Equal("2.0", ConfigSettings.Default.version);
            Assert.Equal("01/12/2026", ConfigSettings.Default.dataVersion);
            Assert.Equal(new[] { "N" }, parametro.tempoDisp);
            // List values are split on commas without trimming, so the space before OURO stays.
            Assert.Equal(new[] { "VIP", " OURO" }, parametro.prioridadeRemetente);
            Assert.Equal(new[] { "EXP", "STD" }, parametro.servicoPriori);
        }

        [Fact]
        public void EtiquetaComPrimeiraColunaVaziaLeUmaPosicaoDepois() {
            // No file is written here, so the reader uses the files that Preparar leaves.
            LeituraEtiqueta leitura = new LeituraEtiqueta();
            List<string> dados = leitura.lerArq();
            List<Produto> produtos = new LeituraProduto().lerArq();
            Parametro parametro = new LeituraParametro().layoutSys();
            Etiqueta direta = leitura.popularEtiqueta(dados, produtos, parametro);
            // A leading empty string shifts every column by one, which is the shape the export can
            // produce.
            Etiqueta deslocada = leitura.popularEtiqueta(new[] { "" }.Concat(dados).ToList(), produtos, parametro);

            Assert.False(leitura.optEtiq(dados));
            Assert.Equal("957-12345675", deslocada.nrAwb);
            Assert.Equal("MARIA DA SILVA", deslocada.nomeDest);
            Assert.Equal("PVIP", deslocada.prioridade);
            // Reflection compares every public property of Etiqueta. Any field read from the wrong
            // index on the shifted path fails here.
            foreach (var campo in typeof(Etiqueta).GetProperties()) {
                Assert.Equal(campo.GetValue(direta), campo.GetValue(deslocada));
            }
        }

        [Fact]
        public void PouchComPrimeiraColunaVaziaEPartesOpcionais() {
            LeituraEtiqueta leitura = new LeituraEtiqueta();
            // Only the outputs are fixed: "GRU," still gives an origin with an empty destination,
            // "1,2KG" gives the weight "2KG", remarks are uppercased, and an unknown service code
            // is kept even with an empty product list.
            List<string> dados = new List<string> { "", "1", "", "P77", "SEMDATA", "obs", "GRU,", "1,2KG", "XYZ" };
            Assert.True(leitura.optEtiq(dados));
            Pouch pouch = leitura.popularPouch(dados, new List<Produto>());
            Assert.Equal("P77", pouch.cdBarras);
            Assert.Equal("GRU", pouch.baseOrigem);
            Assert.Equal("", pouch.baseDest);
            Assert.Equal("", pouch.baseTransf);
            Assert.Equal("", pouch.nrVoo);
            Assert.Equal("", pouch.dataVoo);
            Assert.Equal("OBS", pouch.remarks);
            Assert.Equal("2KG", pouch.peso);
            Assert.Equal("XYZ", pouch.tpServico);
        }
    }
}
