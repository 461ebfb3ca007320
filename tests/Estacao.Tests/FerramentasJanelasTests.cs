/*
 * Checks AgroCalc's unit and currency conversions, the main window's task bar and a keyboard
 * shortcut. Calcular fills one converter group by naming convention and returns the result box's
 * text. The task-bar test opens windows through private handlers via reflection and follows the
 * tabs by their offset from those that already existed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Boot.UI;
using Xunit;

namespace Estacao.Tests
{
    /// <summary>
    /// AgroCalc, the task bar of the main window (portal pages, quotes, a ribbon popup) and the
    /// side bar's keys.
    /// </summary>
    [Collection("servidor")]
    public class FerramentasJanelasTests
    {
        /// <summary>
        /// Non-public instance members only, as the main window's handlers are.
        /// </summary>
        const BindingFlags privado = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Each group uses txt+group, cmb+group+De/Para, btn+group and txt+group+Resultado; if any
        /// of these names is missing, the [0] throws.
        /// </summary>
        static string Calcular(frmCalc calc, string grupo, string valor, string de, string para)
        {
            calc.Controls.Find("txt" + grupo, true)[0].Text = valor;
            ((ComboBox)calc.Controls.Find("cmb" + grupo + "De", true)[0]).SelectedItem = de;
            ((ComboBox)calc.Controls.Find("cmb" + grupo + "Para", true)[0]).SelectedItem = para;
            ((Button)calc.Controls.Find("btn" + grupo, true)[0]).PerformClick();
            return calc.Controls.Find("txt" + grupo + "Resultado", true)[0].Text;
        }

        /// <summary>
        /// Worked figures: an alqueire paulista is 2.42 ha, 1 km² is 100 ha, a saca is 60 kg, an
        /// arroba is 15 kg (16 × 15 = 240 = 4 × 60) and a bushel is 27.216 kg. Results use comma
        /// decimals and dot thousands.
        /// </summary>
        [Fact]
        public void AgroCalcConverteNosDoisSentidos()
        {
            frmCalc calc = new frmCalc();
            calc.Show();
            Assert.Equal("4,84", Calcular(calc, "Area", "2", "Alqueire paulista", "Hectare"));
            Assert.Equal("2", Calcular(calc, "Area", "4,84", "Hectare", "Alqueire paulista"));
            Assert.Equal("1.000", Calcular(calc, "Area", "10", "Quilômetro quadrado", "Hectare"));
            Assert.Equal("180", Calcular(calc, "Peso", "3", "Saca (60 kg)", "Quilo"));
            Assert.Equal("4", Calcular(calc, "Peso", "16", "Arroba", "Saca (60 kg)"));
            Assert.Equal("27,216", Calcular(calc, "Peso", "1", "Bushel de soja / trigo", "Quilo"));
            // The rate has to be typed before converting: 104 / 5.20 = 20.00, and 20 × 5.20 =
            // 104.00.
            calc.Controls.Find("txtTaxa", true)[0].Text = "5,20";
            Assert.Equal("20,00", Calcular(calc, "Moeda", "104", "R$", "US$"));
            Assert.Equal("104,00", Calcular(calc, "Moeda", "20", "US$", "R$"));
            calc.Close();
        }

        /// <summary>
        /// Each window opened gets its tab, choosing a tab brings its own window forward (the tab
        /// of a window opened under the ribbon among them), and closing a window takes its tab
        /// away.
        /// </summary>
        [Fact]
        public void BarraDeTarefasSegueAsJanelas()
        {
            frmMain principal = Janelas.Principal();
            SimpleTabControl barra = (SimpleTabControl)principal.Controls.Find("barraTar", true)[0];
            // Tabs from windows already open are skipped by this count.
            int antes = barra.Tabs.Count;

            typeof(frmMain).GetMethod("btnIndice_Click", privado).Invoke(principal, new object[] { null, EventArgs.Empty });
            Control cme = principal.Controls.Find("btnCbot", true)[0];
            // The popup handler takes the ribbon button as its only argument.
            typeof(frmMain).GetMethod("btnCbot_OnPopup", privado).Invoke(principal, new object[] { cme });
            typeof(frmMain).GetMethod("ribbonButton109_Click", privado).Invoke(principal, new object[] { null, EventArgs.Empty });
            typeof(frmMain).GetMethod("btnBoiGordo_Click", privado).Invoke(principal, new object[] { null, EventArgs.Empty });
            // The tab of the last window opened is the one selected.
            Assert.Equal(antes + 3, barra.SelectedIndex);

            frmIndice indice = principal.MdiChildren.OfType<frmIndice>().Single();
            frmCotacaoWeb cotacao = principal.MdiChildren.OfType<frmCotacaoWeb>().Single();
            frmCotacaoMercadoAtacadista atacado = principal.MdiChildren.OfType<frmCotacaoMercadoAtacadista>().Single();
            // The popup is not an MDI child, so it is found among the open forms.
            fita.frmCbot popup = Application.OpenForms.OfType<fita.frmCbot>().Single();
            Assert.Equal(new[] { "Índices Financeiros", "Bolsa de Chicago", "Mercado Atacadista", "Cotações" },
                barra.Tabs.Skip(antes).Select(t => t.Text).ToArray());

            // Selecting a tab must make its window the active MDI child.
            barra.SelectedIndex = antes;
            Assert.Same(indice, principal.ActiveMdiChild);
            barra.SelectedIndex = antes + 3;
            Assert.Same(cotacao, principal.ActiveMdiChild);

            indice.Close();
            popup.Close();
            // With two tabs removed, the rest shift down, so Cotações is now at antes + 1.
            Assert.Equal(new[] { "Mercado Atacadista", "Cotações" }, barra.Tabs.Skip(antes).Select(t => t.Text).ToArray());
            barra.SelectedIndex = antes;
            Assert.Same(atacado, principal.ActiveMdiChild);
            barra.SelectedIndex = antes + 1;
            Assert.Same(cotacao, principal.ActiveMdiChild);
            principal.Close();
        }

        /// <summary>Shift+F10 opens the analysis of the side bar's tenth button, Trigo.</summary>
        [Fact]
        public void ShiftF10AbreAAnaliseDoTrigo()
        {
            frmMain principal = Janelas.Principal();
            // KeyDown is invoked with a null sender; only the KeyEventArgs carries Shift+F10.
            typeof(frmMain).GetMethod("frmMain_KeyDown", privado).Invoke(principal, new object[] { null, new KeyEventArgs(Keys.Shift | Keys.F10) });
            Assert.Equal(10, principal.MdiChildren.OfType<frmAnalise>().Single().Mercado);
            principal.Close();
        }
    }
}
