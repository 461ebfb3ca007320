/*
 * Drives the chart-analysis windows through their private event handlers, reached by reflection,
 * and checks what those handlers build. The wizard test starts a WinForms timer before invoking
 * the chart handler, so the wizard that handler opens is driven from the message loop while the
 * handler's call is still running. Any exception on that path is stored and turned into an
 * assertion once the handler returns. The other tests cover the welcome step's config flag, preset
 * periods, AgroResumo's chart icon, reuse of the chart window and the strategic chart pages.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Estacao.NovaPlanilha;
using Xunit;

namespace Estacao.Tests
{
    /// <summary>
    /// Tests in the "servidor" collection are run by xUnit one after another, never in parallel
    /// with each other.
    /// </summary>
    [Collection("servidor")]
    public class AnaliseGraficaTests
    {
        /// <summary>
        /// Only non-public instance members match, so GetMethod returns null for a handler that is
        /// static or public.
        /// </summary>
        const BindingFlags privado = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Ctrl+G: the assistant with Soja and Milho in Paraná from 01/01/2023 to 31/12/2025 (the
        /// June quotes of 2023, 2024 and 2025), sheet only, opens frmGraficoPlus with the quotes by
        /// date, their statistics and one chart line a pair, in the currency chosen.
        /// </summary>
        [Theory]
        [InlineData(true, "R$ 107,38", "R$ 136,19", "R$ 61,11", "R$ 65,86", "R$ 107,38", "R$ 136,19", "26,83%", 107.38, 65.86)]
        [InlineData(false, "US$ 21,6929", "US$ 24,4068", "US$ 12,3455", "US$ 11,8029", "US$ 21,69", "US$ 24,41", "12,51%", 21.6929, 11.8029)]
        public void AssistenteMontaPlanilhaESeries(bool emReal, string soja2023, string soja2025, string milho2023, string milho2025,
                                                  string sojaMinima, string sojaMaxima, string sojaVariacao, double sojaPrimeiro, double milhoUltimo)
        {
            // Disposing this MDI parent at the end also disposes the chart child opened under it.
            frmMain principal = Janelas.Principal();
            Exception falha = null;
            // This is the System.Windows.Forms timer, so its ticks run on the UI thread whenever a
            // message loop pumps.
            Timer t = new Timer();
            t.Interval = 50;
            // Each 50 ms tick looks for a visible wizard and does nothing until one appears;
            // stopping before the steps run keeps a later tick, pumped by the clicks, from driving
            // the wizard a second time.
            t.Tick += delegate
            {
                DemoWizard w = Application.OpenForms.OfType<DemoWizard>().FirstOrDefault(f => f.Visible);
                if (w == null) return;
                t.Stop();
                // Closing the wizard after a failure lets the handler's call return, so the test
                // fails on Assert.Null instead of hanging.
                try { Escolher(w, emReal); }
                catch (Exception ex) { falha = ex; w.Close(); }
            };
            t.Start();
            typeof(frmMain).GetMethod("lnkGrafico_Click", privado).Invoke(principal, new object[] { null, EventArgs.Empty });
            // A failure inside the wizard steps appears here, not on the timer's tick.
            Assert.Null(falha);

            // Single also proves that only one frmGraficoPlus was opened.
            frmGraficoPlus g = principal.MdiChildren.OfType<frmGraficoPlus>().Single();
            SourceGrid.Grid folha = (SourceGrid.Grid)g.Controls.Find("grade", true)[0];
            // Row 1 holds the headers, rows 2 to 4 hold the three June dates, column 1 holds the
            // date and columns 2 and 3 hold one pair each. An empty cell reads as null, so a
            // missing value fails the comparison instead of throwing.
            Func<int, int, string> celula = (l, c) => folha[l, c] == null ? null : folha[l, c].ToString();
            Assert.Equal("Soja (PR)", celula(1, 2));
            Assert.Equal("Milho (PR)", celula(1, 3));
            // Rows 2 and 4 are the first and last quote of each pair.
            Assert.Equal(new[] { soja2023, soja2025, milho2023, milho2025 }, new[] { celula(2, 2), celula(4, 2), celula(2, 3), celula(4, 3) });
            Assert.Equal("01/06/2023", celula(2, 1));
            Assert.Equal("02/06/2025", celula(4, 1));
            // Below a blank row: "Cotações:", then Mínima, Máxima, Média, Valor Inicial, Valor Final, Variação.
            Assert.Equal("Mínima:", celula(7, 1));
            // Row 9, Média, is skipped. Mínima equals Valor Inicial and Máxima equals Valor Final
            // here. In reais: 136.19 / 107.38 − 1 = 0.2683, shown as 26,83%. In dollars: 24.4068 /
            // 21.6929 − 1 = 0.1251, shown as 12,51%, with the statistics rounded to two decimals
            // while the quote cells keep four.
            Assert.Equal(new[] { sojaMinima, sojaMaxima, sojaMinima, sojaMaxima, sojaVariacao },
                         new[] { celula(7, 2), celula(8, 2), celula(10, 2), celula(11, 2), celula(12, 2) });

            dotnetCHARTING.WinForms.Chart grafico = (dotnetCHARTING.WinForms.Chart)g.Controls.Find("grafico", true)[0];
            // Series names have no space before the state, unlike the sheet headers.
            Assert.Equal(new[] { "Soja(PR)", "Milho(PR)" }, grafico.SeriesCollection.Select(s => s.Name).ToArray());
            Assert.Equal(new[] { 3, 3 }, grafico.SeriesCollection.Select(s => s.Elements.Count).ToArray());
            // The chart keeps the raw number; it is compared to 4 decimal places.
            Assert.Equal(sojaPrimeiro, grafico.SeriesCollection[0].Elements[0].YValue, 4);
            Assert.Equal(milhoUltimo, grafico.SeriesCollection[1].Elements[2].YValue, 4);
            // The last corn point has the same date as the sheet's row 4.
            Assert.Equal(new DateTime(2025, 6, 2), grafico.SeriesCollection[1].Elements[2].XDateTime);
            principal.Dispose();
        }

        /// <summary>Próximo (or Finalizar) after each step's choices, as the user goes through the assistant.</summary>
        static void Escolher(DemoWizard w, bool emReal)
        {
            // Find with true searches every nested control; a missing name throws on [0].
            Func<string, Control> achar = nome => w.Controls.Find(nome, true)[0];
            // The button is found once and reused; at the last step its text is &Finalizar.
            Button proximo = Todos(w).OfType<Button>().First(b => b.Text == "&Próximo" || b.Text == "&Finalizar");
            // The welcome step is in the wizard only when its Parent is set, which depends on
            // meExibirBemVindo as other tests left it.
            if (w.GetStep("Step1").Parent != null) proximo.PerformClick();

            ((RadioButton)achar("opc2")).Checked = true;
            ((DateTimePicker)achar("dtInicial")).Value = new DateTime(2023, 1, 1);
            ((DateTimePicker)achar("dtFinal")).Value = new DateTime(2025, 12, 31);
            // opc2 is the custom period whose two dates are set just above.
            proximo.PerformClick();

            Step3 s3 = (Step3)w.GetStep("Step3");
            foreach (string[] par in new[] { new[] { "Soja", "PR" }, new[] { "Milho", "PR" } })
            {
                ((ComboBox)achar("lstCom")).SelectedItem = par[0];
                ((ComboBox)achar("lstUf")).SelectedItem = par[1];
                // The add link's handler is invoked once for each commodity/state pair, so the
                // list holds two entries.
                typeof(Step3).GetMethod("lnkAdicionar_LinkClicked", privado).Invoke(s3, new object[] { null, null });
            }
            proximo.PerformClick();

            ((RadioButton)achar(emReal ? "opcMoeda1" : "opcMoeda2")).Checked = true;
            proximo.PerformClick();
            ((RadioButton)achar("opcTipo1")).Checked = true;
            proximo.PerformClick();
            proximo.PerformClick();
        }

        /// <summary>The assistant's welcome shows, on a fresh settings store, until its "não exibir" box is ticked.</summary>
        [Fact]
        public void BoasVindasAteMarcarNaoExibir()
        {
            // With the flag on, the welcome step must be the one shown.
            config.Default.meExibirBemVindo = true;
            DemoWizard w = new DemoWizard();
            w.Show();
            // A non-null Parent means the step sits in the wizard.
            Assert.NotNull(w.GetStep("Step1").Parent);
            ((CheckBox)w.Controls.Find("chkExibir", true)[0]).Checked = true;
            // The second wizard reads the choice that ticking the box made, so the welcome step is
            // absent there.
            w.Dispose();
            w = new DemoWizard();
            w.Show();
            Assert.Null(w.GetStep("Step1").Parent);
            w.Dispose();
        }

        /// <summary>A preset period chosen after a custom start today (with its time of day) sets both dates.</summary>
        [Fact]
        public void PeriodoPreDefinidoDepoisDeInicioHoje()
        {
            // With the welcome off, the period controls belong to the step shown first.
            config.Default.meExibirBemVindo = false;
            DemoWizard w = new DemoWizard();
            w.Show();
            Func<string, Control> achar = nome => w.Controls.Find(nome, true)[0];
            ((RadioButton)achar("opc2")).Checked = true;
            DateTimePicker inicio = (DateTimePicker)achar("dtInicial");
            // MaxDate is today, carrying a time of day that the preset has to drop.
            inicio.Value = inicio.MaxDate;
            ((RadioButton)achar("opc1")).Checked = true;
            ((ComboBox)achar("lstPeriodo")).SelectedIndex = 3;   // Mensal
            // Mensal runs from one month before today to today, both at midnight.
            Assert.Equal(DateTime.Today.AddMonths(-1), inicio.Value);
            Assert.Equal(DateTime.Today, ((DateTimePicker)achar("dtFinal")).Value);
            w.Dispose();
        }

        /// <summary>
        /// Yields each control before its children, depth first, lazily.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Todos(Control c)
        {
            foreach (Control f in c.Controls)
            {
                yield return f;
                foreach (Control n in Todos(f)) yield return n;
            }
        }

        /// <summary>AgroResumo's chart icon opens the chart of that commodity in the state shown, beside it.</summary>
        [Fact]
        public void IconeDoAgroResumoAbreOGrafico()
        {
            frmMain principal = Janelas.Principal();
            frmAgroresumo resumo = new frmAgroresumo();
            resumo.MdiParent = principal;
            resumo.Show();
            // Choosing Paraná reloads the grid for that state before the row lookup.
            RibbonStyle.RibbonMenuButton estado = (RibbonStyle.RibbonMenuButton)resumo.Controls.Find("lstEstado", true)[0];
            estado.Text = "Paraná";
            estado.PerformClick();
            SourceGrid.Grid grade = (SourceGrid.Grid)resumo.Controls.Find("grade", true)[0];
            // The row whose column 1 value is exactly "Soja"; First throws if there is none.
            int soja = Enumerable.Range(0, grade.RowsCount).First(l => grade[l, 1] != null && "Soja".Equals(grade[l, 1].Value));
            // Chart windows already open are set aside, so Except leaves only the one the icon
            // opens.
            frmGraficoNovo[] antes = principal.MdiChildren.OfType<frmGraficoNovo>().ToArray();
            // Column 11 holds the chart icon; the cell context is passed as the handler's sender.
            SourceGrid.CellContext icone = new SourceGrid.CellContext(grade, new SourceGrid.Position(soja, 11), grade[soja, 11]);
            typeof(frmAgroresumo).GetMethod("chartClickEvent_Click", privado).Invoke(resumo, new object[] { icone, EventArgs.Empty });
            Assert.Equal("Análise Gráfica - Soja (PR)", principal.MdiChildren.OfType<frmGraficoNovo>().Except(antes).Single().Text);
            principal.Dispose();
        }

        /// <summary>
        /// "Análise Gráfica" brings back the chart window already open, with the start view
        /// (frmHomePage) open beside it.
        /// </summary>
        [Fact]
        public void AnaliseReusaAJanelaDeGrafico()
        {
            // A plain frmMain with the start view as its only child.
            frmMain principal = new frmMain();
            frmHomePage inicio = new frmHomePage();
            inicio.MdiParent = principal;
            inicio.Show();
            MethodInfo analise = typeof(frmMain).GetMethod("btnAnalise_Click_1", privado);
            analise.Invoke(principal, new object[] { null, EventArgs.Empty });
            // The second click must bring back the existing window rather than open another one.
            analise.Invoke(principal, new object[] { null, EventArgs.Empty });
            Assert.Single(principal.MdiChildren.OfType<frmGraficoNovo>());
            principal.Dispose();
        }

        /// <summary>"Gráficos estratégicos" Pecuária and Agricultura open their pages in the main window.</summary>
        [Fact]
        public void GraficosEstrategicosAbremNaJanelaPrincipal()
        {
            frmMain principal = new frmMain();
            typeof(frmMain).GetMethod("btnGrafEpec_1_Click", privado).Invoke(principal, new object[] { null, EventArgs.Empty });
            typeof(frmMain).GetMethod("btnGrafEagro_1_Click", privado).Invoke(principal, new object[] { null, EventArgs.Empty });
            // The titles follow the order in which the two handlers ran.
            Assert.Equal(new[] { "Gráficos estratégicos Pecuária", "Gráficos estratégicos Agricultura" },
                         principal.MdiChildren.OfType<frmGraficoEstr>().Select(f => f.Text).ToArray());
            principal.Dispose();
        }
    }
}
