/*
 * Shows a web page in an embedded browser and ties the form to its frmMain parent as a task tab.
 * Load casts ParentForm to frmMain, stores it in pai, registers the tab page and enables two chart
 * buttons. Activated marks the form active, restores saved status text and activates the tab.
 * Deactivate clears the flag and disables the buttons, and FormClosing removes the tab. Every
 * handler that uses pai depends on Load having set it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Boot.UI;

namespace Estacao
{
    public partial class frmMeuMercado : GradientForm
    {
        #region Variáveis

        private bool ativa = false;
        private string texto;

        /// <summary>
        /// Objeto de acesso a tarefa
        /// </summary>
        private SimpleTabPage tp = new SimpleTabPage();
        /// <summary>
        /// Formulario Pai
        /// </summary>
        public frmMain pai;
        #endregion

        /// <summary>
        /// Construtor
        /// </summary>
        public frmMeuMercado()
        {
            InitializeComponent();

            // The tab page is what the parent lists and activates for this form.
            this.tp.BackColor = Color.FromArgb(213, 226, 242);
            this.tp.Name = "frmMeuMercado";
            this.tp.Text = "Meu Mercado";
        }

        /// <summary>
        /// Função para pegar a url a ser acessada pelo webbrowser.
        /// </summary>
        /// <param name="url">O próprio endereço a ser acessado.</param>
        public void getUrl(string url)
        {
            // UriKind.Absolute makes a relative address throw UriFormatException.
            this.webBrowser1.Url = new Uri(url, UriKind.Absolute);
        }
        public void setCpf(string cpf)
        {
            
            webBrowser1.Navigate("http://www.mercado-agricola.example/meumercado/default.asp?cpf="+cpf);
        }

        /// <summary>
        /// Função para executar função javascript dentro da página que é mostrada
        /// no WebBrowser.
        /// </summary>
        public void ScriptDiv(string func, string div)
        {
            object[] o = new object[] { div };
            // The div value is passed as the only argument to the named function of the loaded
            // page.
            webBrowser1.Document.InvokeScript(func, o);
        }

        #region Eventos

        private void webBrowser1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            // Only while active is the loading message shown; otherwise the browser status is
            // saved for Activated to restore.
            if (this.ativa == true)
            {
                this.pai.lblStatus.Text = "Carregando sistema...";
                this.pai.Refresh();
            }
            else
            {
                this.texto = this.webBrowser1.StatusText;
            }
            // This runs on every progress event, so it replaces the loading message written above.
            this.pai.lblStatus.Text = "Pronto.";
        }

        private void frmMeuMercado_Activated(object sender, EventArgs e)
        {
            this.ativa = true;
            this.pai.lblStatus.Text = this.texto;
            this.pai.Refresh();
            this.pai.ativarTarefa(this.tp);
        }

        private void frmMeuMercado_Load(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if the parent is not a frmMain.
            this.pai = (frmMain)this.ParentForm;
            this.pai.adicionarTarefa(this.tp);
            this.pai.btnGraficoPainel.Enabled = true;
            this.pai.btnDadosgraf.Enabled = true;
        }

        private void frmMeuMercado_Deactivate(object sender, EventArgs e)
        {
            this.ativa = false;
            this.pai.btnGraficoPainel.Enabled = false;
            this.pai.btnDadosgraf.Enabled = false;
        }

        private void frmMeuMercado_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(this.tp);
        }
        #endregion
    }
}
