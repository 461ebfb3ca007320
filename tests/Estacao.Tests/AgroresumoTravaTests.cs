using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Estacao.Tests
{
    /// <summary>
    /// AgroResumo, Agro Ações and the price lock (Trava de mercado), from the Cotações tab.
    /// </summary>
    [Collection("servidor")]
    public class AgroresumoTravaTests
    {
        static SourceGrid.Grid Grade(Form f)
        {
            return (SourceGrid.Grid)f.Controls.Find("grade", true)[0];
        }

        /// <summary>
        /// Each price row of the server's table, then the Variações block (one blank row, its
        /// caption, its headers): each earlier price against valor0, in percent.
        /// </summary>
        static void ConfereResumo(SourceGrid.Grid grade, DataTable tabela)
        {
            int n = tabela.Rows.Count;
            Assert.Equal(2 * n + 6, grade.RowsCount);
            Assert.Equal("Variações", grade[n + 4, 0].Value);
            Assert.Equal(24, grade[n + 4, 0].Row.Height);
            for (int i = 0; i < n; i++)
            {
                DataRow linha = tabela.Rows[i];
                decimal valor0 = (decimal)linha["valor0"];
                Assert.Equal(linha[0].ToString(), grade[3 + i, 1].Value);
                Assert.Equal(linha[0].ToString(), grade[n + 6 + i, 1].Value);
                Assert.Equal(((decimal)linha[2]).ToString("#,##0.00##"), grade[3 + i, 3].Value);
                for (int dia = 3; dia < 10; dia++)
                {
                    decimal preco = (decimal)linha[dia];
                    string esperado = preco > 0 ? (valor0 * 100 / preco - 100).ToString("#0.00") + "%" : "";
                    Assert.Equal(esperado, grade[n + 6 + i, dia + 1].Value);
                }
            }
        }

        [Fact]
        public void AgroResumoMostraOQueOServidorCalculouParaOEstadoEscolhido()
        {
            frmMain pai = Janelas.Principal();
            frmAgroresumo f = new frmAgroresumo();
            f.MdiParent = pai;
            f.Show();

            // The arrow's menu lists the states and puts the one picked on the button (Mono raises
            // no ItemClicked for a PerformClick, so the text is set as the menu's handler does); a
            // click on the text reads it.
            RibbonStyle.RibbonMenuButton estado = (RibbonStyle.RibbonMenuButton)f.Controls.Find("lstEstado", true)[0];
            Assert.Contains(estado.ContextMenuStrip.Items.Cast<ToolStripItem>(), i => i.Text == "Paraná");
            estado.Text = "Paraná";
            estado.PerformClick();

            SourceGrid.Grid grade = Grade(f);
            Assert.Equal("Cotações de Paraná", grade[0, 0].Value);
            DataTable tabela = new wsCommodityv3.Commodity3().AgroResumo("PR").Tables[0];
            Assert.Contains(tabela.Rows.Cast<DataRow>(), l => l[0].ToString() == "Soja");
            ConfereResumo(grade, tabela);
            pai.Dispose();
        }

        [Fact]
        public void AgroAcoesMostraAsAcoesDoServidor()
        {
            frmMain pai = Janelas.Principal();
            frmEvvenor f = new frmEvvenor();
            f.MdiParent = pai;
            f.Show();

            SourceGrid.Grid grade = Grade(f);
            Assert.Equal("AGROAÇÕES - BRASIL", grade[0, 0].Value);
            DataTable tabela = new wsEvvenor.evvenor().EvveNor("Locais").Tables[0];
            Assert.Contains(tabela.Rows.Cast<DataRow>(), l => l[0].ToString() == "JBS");
            ConfereResumo(grade, tabela);

            // The chart icon on JBS's row opens its chart under the main window.
            int jbs = 3 + tabela.Rows.IndexOf(tabela.Rows.Cast<DataRow>().First(l => l[0].ToString() == "JBS"));
            typeof(frmEvvenor).GetMethod("chartClickEvent_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f,
                new object[] { new SourceGrid.CellContext(grade, new SourceGrid.Position(jbs, 11), grade[jbs, 11]), EventArgs.Empty });
            Assert.StartsWith("Análise Gráfica - JBS", pai.MdiChildren.OfType<frmGraficoNovo>().Single().Text);
            pai.Dispose();
        }

        /// <summary>
        /// With the service out of reach, asking for a state comes back (no endless retry on the
        /// window's thread) and the state button tells why.
        /// </summary>
        [Theory]
        [InlineData(typeof(frmAgroresumo), "Não foi possível ler o agroresumo")]
        [InlineData(typeof(frmEvvenor), "Não foi possível ler as agroações")]
        public void SemServicoAJanelaVoltaEAvisa(Type tipo, string aviso)
        {
            string[] antes = { config.Default.Estacao_wsCommodityv3_Commodity3, config.Default.Estacao_wsEvvenor_evvenor };
            config.Default.Estacao_wsCommodityv3_Commodity3 = "http://localhost:1/wsCommodityv3/Commodity3.asmx";
            config.Default.Estacao_wsEvvenor_evvenor = "http://localhost:1/wsEvvenor/evvenor.asmx";
            try
            {
                frmMain pai = Janelas.Principal();
                Form f = (Form)Activator.CreateInstance(tipo);
                f.MdiParent = pai;
                f.Show();
                RibbonStyle.RibbonMenuButton estado = (RibbonStyle.RibbonMenuButton)f.Controls.Find("lstEstado", true)[0];
                estado.Text = "Paraná";
                estado.PerformClick();
                ErrorProvider erro = (ErrorProvider)tipo.GetField("erro", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                Assert.StartsWith(aviso, erro.GetError(estado));
                pai.Dispose();
            }
            finally
            {
                config.Default.Estacao_wsCommodityv3_Commodity3 = antes[0];
                config.Default.Estacao_wsEvvenor_evvenor = antes[1];
            }
        }

        [Fact]
        public void TravaGravadaVoltaDepoisDeReiniciar()
        {
            StringCollection[] antes = { config.Default.monitorCommodity, config.Default.monitorUf,
                                         config.Default.monitorMinima, config.Default.monitorMaxima };
            try
            {
                frmMain pai = Janelas.Principal();
                frmMonitor mon = new frmMonitor();
                mon.MdiParent = pai;
                mon.Show();
                mon.limpar();

                // Commodity, then its UF: today's and yesterday's quotes come in; then the band.
                SourceGrid.Grid grade = Grade(mon);
                grade[3, 1].Value = "Soja";
                grade[3, 2].Value = "PR";
                decimal hoje = new wsCommodity.Commodity().getValor("Soja", "PR", DateTime.Now);
                Assert.True(hoje > 0);
                Assert.Equal(hoje.ToString("R$ #,###0.00##"), grade[3, 3].Value);
                grade[3, 6].Value = hoje - 5;
                grade[3, 7].Value = hoje + 5;
                mon.gravar();
                mon.Close();

                // As after a restart: the settings read back from disk, a new window fills itself.
                config.Default.Reload();
                frmMonitor outra = new frmMonitor();
                outra.MdiParent = pai;
                outra.Show();
                grade = Grade(outra);
                Assert.Equal("Soja", grade[3, 1].Value);
                Assert.Equal("PR", grade[3, 2].Value);
                Assert.Equal(hoje - 5, grade[3, 6].Value);
                Assert.Equal(hoje + 5, grade[3, 7].Value);
                Assert.Equal("(Nenhum)", grade[4, 1].Value);
                Assert.Contains("A commodity Soja(PR)", outra.Controls.Find("txtRelatorio", true)[0].Text);
                Assert.Contains("está dentro da faixa", outra.Controls.Find("txtRelatorio", true)[0].Text);
                Assert.False(outra.temMudanca());

                // A row saved before its UF was picked: the window still opens with it, and the
                // report still tells of the rows above it.
                grade[4, 1].Value = "Milho";
                outra.gravar();
                outra.Close();
                config.Default.Reload();
                frmMonitor terceira = new frmMonitor();
                terceira.MdiParent = pai;
                terceira.Show();
                grade = Grade(terceira);
                Assert.Equal("Soja", grade[3, 1].Value);
                Assert.Equal("Milho", grade[4, 1].Value);
                Assert.Equal("(Nenhum)", grade[4, 2].Value);
                Assert.Contains("A commodity Soja(PR)", terceira.Controls.Find("txtRelatorio", true)[0].Text);
                pai.Dispose();
            }
            finally
            {
                config.Default.monitorCommodity = antes[0];
                config.Default.monitorUf = antes[1];
                config.Default.monitorMinima = antes[2];
                config.Default.monitorMaxima = antes[3];
                config.Default.Save();
            }
        }

        /// <summary>
        /// The start view's check against today's quote q: a band holding q, even at its edges, is
        /// not crossed; one wholly above q or wholly below it is. A row left with an empty band
        /// (no UF picked) before it doesn't stop the check.
        /// </summary>
        [Theory]
        [InlineData(-1, 1, false)]
        [InlineData(0, 0, false)]
        [InlineData(0.01, 1, true)]
        [InlineData(-1, -0.01, true)]
        public void TravaAlertaSoQuandoACotacaoSaiDaFaixa(double abaixo, double acima, bool alerta)
        {
            StringCollection[] antes = { config.Default.monitorCommodity, config.Default.monitorUf,
                                         config.Default.monitorMinima, config.Default.monitorMaxima };
            try
            {
                decimal q = new wsCommodity.Commodity().getValor("Soja", "PR", DateTime.Now);
                config.Default.monitorCommodity = Lista("Milho", "Soja", "(Nenhum)");
                config.Default.monitorUf = Lista("(Nenhum)", "PR", "(Nenhum)");
                config.Default.monitorMinima = Lista("", (q + (decimal)abaixo).ToString(), "");
                config.Default.monitorMaxima = Lista("", "R$ " + (q + (decimal)acima).ToString(), "");
                Assert.Equal(alerta, new frmMonitor().temMudanca());
            }
            finally
            {
                config.Default.monitorCommodity = antes[0];
                config.Default.monitorUf = antes[1];
                config.Default.monitorMinima = antes[2];
                config.Default.monitorMaxima = antes[3];
            }
        }

        static StringCollection Lista(params string[] itens)
        {
            StringCollection s = new StringCollection();
            s.AddRange(itens);
            return s;
        }
    }
}
