/*
 * Checks the static helpers of funcoes: state name ↔ abbreviation, color ↔ ARGB text, and the city
 * and commodity tables. The class has no Collection attribute, so xUnit may run it in parallel
 * with the "servidor" tests.
 */
using System.Data;
using System.Drawing;
using Xunit;

namespace Estacao.Tests
{
    public class FuncoesTests
    {
        [Fact]
        public void EstadoESiglaNosDoisSentidos()
        {
            // Column 0 holds the abbreviation and column 1 the name; every row must map both ways.
            string[,] estados = funcoes.listarEstados();
            for (int i = 0; i < estados.GetLength(0); i++)
            {
                Assert.Equal(estados[i, 1], funcoes.uf2estado(estados[i, 0]));
                Assert.Equal(estados[i, 0], funcoes.estado2uf(estados[i, 1]));
            }
            Assert.Equal("São Paulo", funcoes.uf2estado("SP"));
            Assert.Equal("DF", funcoes.estado2uf("Distrito Federal"));
            // The regions the Agroresumo and wizard menus list besides the states.
            foreach (string uf in new[] { "PG", "TR", "MN", "NE" })
                Assert.Equal(uf, funcoes.estado2uf(funcoes.uf2estado(uf)));
            // An unknown name gives an empty string, not null.
            Assert.Equal("", funcoes.estado2uf("Locais"));
        }

        [Fact]
        public void MapaRecebe27EstadosSemPG()
        {
            // As frmMapa builds its captions: 29 rows, "PG" dropped, caption 0 means no choice.
            string[,] estados = funcoes.listarEstados();
            // 29 rows become 28 captions: once PG is passed, index is 1 and each later row moves
            // up one slot.
            string[] nomes = new string[28];
            int index = 0;
            for (int x = 0; x < 29; x++)
            {
                // If PG were row 5, row 6 would land in nomes[5].
                if (estados[x, 0].Equals("PG")) index = 1;
                else nomes[x - index] = estados[x, 1];
            }
            Assert.Equal(1, index);
            // Caption 0 holds row 0, the NE region.
            Assert.Equal("NE", funcoes.estado2uf(nomes[0]));
            var ufs = new System.Collections.Generic.HashSet<string>();
            for (int i = 1; i < 28; i++)
            {
                string uf = funcoes.estado2uf(nomes[i]);
                // Captions 1 to 27 may be neither a region nor unknown.
                Assert.DoesNotContain(uf, new[] { "", "PG", "NE", "TR", "MN" });
                ufs.Add(uf);
            }
            // The set drops duplicates, so 27 proves that the 27 states are distinct.
            Assert.Equal(27, ufs.Count);
        }

        [Fact]
        public void CorETextoNosDoisSentidos()
        {
            // The alpha of 128 checks that transparency survives the text.
            Color[] cores = { Color.Red, Color.FromArgb(128, 10, 20, 30), Color.Silver };
            foreach (Color c in cores)
            {
                string texto = funcoes.corParaTextoARGB(c);
                Assert.Equal(c.ToArgb(), funcoes.TextoARGBParaCor(texto).ToArgb());
            }
            // -65536 is Color.Red.ToArgb(), so the text is the signed ARGB integer in decimal.
            Assert.Equal(Color.Red.ToArgb(), funcoes.TextoARGBParaCor("-65536").ToArgb());
        }

        [Fact]
        public void CidadesDeUmEstado()
        {
            DataView pr = funcoes.getCidade().DefaultView;
            pr.RowFilter = "UF = '" + funcoes.estado2uf("Paraná") + "'";
            Assert.True(pr.Count >= 2);
            foreach (DataRowView cidade in pr)
            {
                Assert.Equal("PR", cidade["UF"]);
                // Column 0, the city name, carries no "-UF" suffix.
                Assert.DoesNotContain("-", cidade[0].ToString());
            }
            // Each call is a copy: a second window's filter leaves this one alone.
            funcoes.getCidade().DefaultView.RowFilter = "UF = 'SP'";
            Assert.Equal("PR", pr[0]["UF"]);
            // The region PG has no cities.
            Assert.Empty(funcoes.getCidade().Select("UF = 'PG'"));
        }

        [Fact]
        public void CommoditiesComSeusLocais()
        {
            DataTable com = funcoes.getCommodity();
            DataView dv = com.DefaultView;
            // Without wildcards, like matches the exact name.
            dv.RowFilter = "nome like 'Soja'";
            Assert.Equal("Soja", dv[0][1]);
            Assert.Equal("True", dv[0]["temUf"].ToString());
            foreach (DataRow linha in com.Rows)
            {
                // DataRow lookup by name ignores case, so "temuf" finds temUf.
                if (linha["temuf"].ToString() != "True") continue;
                // Each location is a semicolon-separated abbreviation that must map to a name.
                foreach (string uf in linha["uf"].ToString().Split(';'))
                    Assert.NotEqual("", funcoes.uf2estado(uf));
            }
        }
    }
}
