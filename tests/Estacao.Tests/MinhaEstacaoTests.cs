/*
 * Drives the Minha Estação wizard through a subclass that exposes its navigation buttons and
 * steps, then shows a main window to see which windows its start view opens. The constructor
 * snapshots every setting and Dispose writes the snapshot back and saves it, so each test starts
 * from and leaves the stored values. Inicio records the child window types, sorted by name, and
 * waits for their private threads before disposing.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Estacao.Minha_Estacao;
using Xunit;

namespace Estacao.Tests
{
    /// <summary>
    /// Minha Estação: the wizard's answers are saved (Finalizar), then the start view
    /// (btnMinhaEstacao_Click, also Ctrl+Shift+Delete) opens the windows they name.
    /// </summary>
    [Collection("servidor")]
    public class MinhaEstacaoTests : IDisposable
    {
        // The wizard saves the user settings: what was there is put back afterwards.
        readonly Dictionary<string, object> antes = new Dictionary<string, object>();

        /// <summary>
        /// xUnit builds a new instance for each test, so this snapshot is taken before every test.
        /// </summary>
        public MinhaEstacaoTests()
        {
            foreach (SettingsProperty p in config.Default.Properties)
                antes[p.Name] = config.Default[p.Name];
            // Set after the snapshot, so Dispose puts the previous CPF back.
            config.Default.usuarioCpf = "111.444.777-35";
        }

        public void Dispose()
        {
            foreach (KeyValuePair<string, object> v in antes)
                config.Default[v.Key] = v.Value;
            // Without Save, the restored values would stay in memory only.
            config.Default.Save();
        }

        /// <summary>
        /// A subclass is the way to reach the protected next, back and panelStep.
        /// </summary>
        class Assistente : DemoWizard
        {
            public void Proximo() { next.PerformClick(); }
            public void Voltar() { back.PerformClick(); }
            /// <summary>
            /// A step is shown only while it is parented to the step panel.
            /// </summary>
            public bool Mostra(string passo) { return GetStep(passo).Parent == panelStep; }
            /// <summary>
            /// Searches inside the named step only, recursively; a missing name throws.
            /// </summary>
            public T Controle<T>(string passo, string nome) where T : Control { return (T)GetStep(passo).Controls.Find(nome, true)[0]; }
        }

        static Type[] Inicio()
        {
            frmMain principal = new frmMain();
            // Cleared first, so "Pronto." can only come from this Show.
            principal.lblStatus.Text = "";
            principal.Show();   // frmMain_Load runs the start view
            // Reaching its end is part of the job: the last step of the start view says "Pronto.".
            Assert.Equal("Pronto.", principal.lblStatus.Text);
            // Sorting by Name makes the comparison independent of opening order; the types are
            // taken before Dispose.
            Type[] abertas = principal.MdiChildren.Select(f => f.GetType()).OrderBy(t => t.Name).ToArray();
            // News and weather history read on threads of their own, through Invoke: let them end first.
            DateTime fim = DateTime.Now.AddSeconds(30);
            // Every private Thread field of each child is polled until it is null or finished, or
            // the shared 30-second deadline passes; DoEvents lets the threads' Invoke calls run.
            foreach (Form f in principal.MdiChildren)
                foreach (FieldInfo c in f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(c => c.FieldType == typeof(Thread)))
                    while (c.GetValue(f) != null && ((Thread)c.GetValue(f)).IsAlive && DateTime.Now < fim)
                        Application.DoEvents();
            principal.Dispose();
            return abertas;
        }

        [Fact]
        public void BasicaBoasVindasETelasAbremNoInicio()
        {
            // The welcome step is on so it can be ticked off; the saved forecast city feeds the
            // weather window.
            config.Default.meExibirBemVindo = true;
            config.Default.climaPrevisao = true;
            config.Default.climaCidade = "Londrina-PR";
            Assistente a = new Assistente();
            a.Show();
            Assert.True(a.Mostra("Step1"));
            a.Controle<CheckBox>("Step1", "chkExibir").Checked = true;   // "Não exibir este janela novamente."
            a.Proximo();
            Assert.True(a.Mostra("StepTipo"));
            a.Proximo();
            Assert.True(a.Mostra("StepTela"));
            // With five windows chosen, grid rows 1 to 5, column 1, take one name each.
            a.Controle<RadioButton>("StepTela", "opcCinco").Checked = true;
            a.Proximo();
            Assert.True(a.Mostra("StepTelas"));
            SourceGrid.Grid grade = a.Controle<SourceGrid.Grid>("StepTelas", "grade");
            string[] telas = { "Últimas notícias", "Clima & Temperatura", "Agroresumo", "CME Milho", "Análise Gráfica" };
            for (int i = 0; i < telas.Length; i++)
                grade[i + 1, 1].Value = telas[i];
            a.Proximo();
            Assert.True(a.Mostra("Step7"));
            a.Proximo();
            // The last Proximo finishes and hides the wizard.
            Assert.False(a.Visible);

            // The ticked box was saved as false.
            Assert.False(config.Default.meExibirBemVindo);
            Assert.Equal(new[] { typeof(frmAgroresumo), typeof(frmClima), typeof(frmCmeOnline), typeof(frmGraficoNovo), typeof(frmNoticias) }, Inicio());
        }

        /// <summary>A saved city with a hyphen of its own comes back to the Clima step with its state.</summary>
        [Fact]
        public void CidadeComHifenVoltaAoPassoDeClima()
        {
            config.Default.meExibirBemVindo = false;
            config.Default.climaPrevisao = true;
            // The city contains hyphens of its own; only the last part, BA, names the state.
            config.Default.climaCidade = "Xique-Xique-BA";
            Assistente a = new Assistente();
            a.Show();
            // Avançada leads to Step3 after two clicks.
            a.Controle<RadioButton>("StepTipo", "radioButton2").Checked = true;   // "Avançada"
            a.Proximo();
            a.Proximo();
            Assert.True(a.Mostra("Step3"));
            Assert.Equal("Bahia", a.Controle<ComboBox>("Step3", "lstRegiao").Text);
            Assert.Equal("Xique-Xique-BA", ((Step3)a.GetStep("Step3")).cidade);
            a.Dispose();
        }

        /// <summary>The start view with the sign-in service out of reach stops, gives the cursor back and says why.</summary>
        [Fact]
        public void InicioSemServicoAvisaNaBarraDeStatus()
        {
            config.Default.exibirHoje = false;
            // Port 1 leaves the sign-in service unreachable.
            config.Default.Estacao_wsSeguranca_Autenticacao = "http://localhost:1/wsSeguranca/Autenticacao.asmx";
            frmMain principal = new frmMain();
            principal.Show();
            Assert.StartsWith("Não foi possível montar a Minha Estação", principal.lblStatus.Text);
            // The wait cursor must be reset even when the start view stops.
            Assert.Equal(Cursors.Default, principal.Cursor);
            principal.Dispose();
        }

        [Fact]
        public void AvancadaAbreNoInicioOQueCadaPassoEscolheu()
        {
            config.Default.meExibirBemVindo = false;
            config.Default.exibirAgroresumo = true;
            // No saved exchanges, so only the one ticked in Step6 counts.
            config.Default.bolsas = null;
            Assistente a = new Assistente();
            a.Show();
            Assert.True(a.Mostra("StepTipo"));
            a.Controle<RadioButton>("StepTipo", "radioButton2").Checked = true;   // "Avançada"
            a.Proximo();
            Assert.True(a.Mostra("Step2"));
            // Voltar must return to StepTipo and Proximo reach Step2 again.
            a.Voltar();
            Assert.True(a.Mostra("StepTipo"));
            a.Proximo();
            a.Controle<CheckBox>("Step2", "chkExibir").Checked = true;
            a.Proximo();
            // The first entry of the state list, the region Nordeste, and its first city.
            a.Controle<CheckBox>("Step3", "chkExibir").Checked = true;
            a.Controle<CheckBox>("Step3", "chkPrevisao").Checked = true;
            a.Controle<CheckBox>("Step3", "chkHistorico").Checked = true;
            a.Proximo();
            Assert.True(a.Mostra("Step4"));
            a.Controle<CheckBox>("Step4", "chkExibir").Checked = true;
            a.Controle<RadioButton>("Step4", "opcFiltroPlanilha").Checked = true;
            a.Controle<ComboBox>("Step4", "lstCom").Text = "Soja";
            a.Proximo();
            a.Controle<CheckBox>("Step5", "chkExibir").Checked = false;
            a.Proximo();
            Assert.True(a.Mostra("Step6"));
            ((SourceGrid.Cells.CheckBox)a.Controle<SourceGrid.Grid>("Step6", "grade")[4, 0]).Checked = true;   // CME Soja
            a.Proximo();
            a.Proximo();
            Assert.False(a.Visible);

            // The city is saved as its name plus the region's abbreviation.
            Assert.Equal("Juazeiro-NE", config.Default.climaCidade);
            Assert.Equal("Soja", config.Default.graficoCom);
            // Step5 was unticked, so frmAgroresumo is absent; chkHistorico adds frmClimaHistorico.
            Assert.Equal(new[] { typeof(frmClima), typeof(frmClimaHistorico), typeof(frmCmeOnline), typeof(frmGraficoNovo), typeof(frmNoticias) }, Inicio());
        }
    }
}
