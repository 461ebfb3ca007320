/*
 * Signs in through frmSplash by filling its boxes and clicking Entrar, then checks the main window
 * and its ribbon tabs, and that closing the window clears the stored CPF.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Estacao.Tests
{
    [Collection("servidor")]
    public class InicioTests
    {
        [Fact]
        public void EntrarAbreAJanelaPrincipalComAsAbas()
        {
            // Without "lembrar CPF", closing the main window must clear the stored CPF.
            config.Default.usuarioLembrarCpf = false;
            // No start-view news: its reader thread would outlive the window.
            config.Default.exibirHoje = false;
            frmSplash entrada = new frmSplash();
            entrada.Show();
            // Controls[name] looks at direct children only, unlike Find.
            entrada.Controls["txtCpf"].Text = "111.444.777-35";
            entrada.Controls["txtSenha"].Text = "senha";
            ((Button)entrada.Controls["btnEntrar"]).PerformClick();

            // Single proves that sign-in opened exactly one main window.
            frmMain principal = Application.OpenForms.OfType<frmMain>().Single();
            Assert.True(principal.Visible);
            Assert.False(entrada.Visible);
            Assert.Equal("111.444.777-35", principal.usrCpf);
            string[] abas = ((TabControl)principal.Controls.Find("fitaControle", true)[0]).TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
            Assert.Equal(new[] { "Iniciar", "Cotações", "Gráficos", "Notícias", "Bolsas", "Clima", "Janelas", "Ajuda" }, abas);

            // Closing it logs off: without "lembrar CPF" the CPF is forgotten.
            principal.Close();
            Assert.Null(config.Default.usuarioCpf);
        }
    }
}
