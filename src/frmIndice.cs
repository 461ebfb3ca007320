/*
 * Hosts an embedded web browser inside an MDI-style frmMain parent and loads one fixed
 * financial-index page. On Load the form caches its parent, registers its tab page there and
 * starts navigation. The parent's status label reports progress, and DocumentCompleted sets it to
 * done and restores the cursor. Activating or closing the form activates or removes the same tab
 * page on the parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Boot.UI;

namespace Estacao
{
    /// <summary>
    /// formulário que abriga o navegador integrado e acessa o site
    /// </summary>
    public class frmIndice : GradientForm
    {
        private int mercado;
        private string analise;
        private string titulo;
        private string texto;
        private DateTime data;
        private string caminho;
        /// <summary>
        /// controle de navegação que torne possível acessar o site.
        /// </summary>
        private WebBrowser wb;
        private frmMain pai = null;
        /// <summary>
        /// aba onde a página será exibida.
        /// </summary>
        private SimpleTabPage tp = new SimpleTabPage();
        private System.ComponentModel.IContainer components = null;

        public frmIndice()
        {
            InitializeComponent();

            tp.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            // The name includes the current time, so tab pages from separately opened instances
            // usually get different names.
            tp.Name = "frmAnalise" + DateTime.Now.ToString();
            tp.Size = new System.Drawing.Size(903, 24);
            tp.Text = "Índices Financeiros";
        }

        /// <summary>
        /// navega para o site de índices financeiros.
        /// </summary>
        public void navegar()
        {
            this.Cursor = Cursors.WaitCursor;

            if (this.pai == null)
            {
                // The cast throws if the parent is not a frmMain. If there is no parent form, pai
                // stays null and the next line throws.
                pai = (frmMain)this.ParentForm;
            }
            pai.lblStatus.Text = "Recebendo dados de análise de mercado...";
            pai.Refresh();

            // The wait cursor set above is reset only when DocumentCompleted fires, which is the
            // browser event wired in InitializeComponent.
            this.wb.Navigate("http://www.mercadoagro.example/estmercadofinan.asp");
            
        }

        private void wb_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            
            this.Cursor = Cursors.Default;
        }

        private void frmAnalise_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Load must set pai before anything else, because the Activated, FormClosing and
            // DocumentCompleted handlers all use it without checking for null.
            pai = (frmMain)this.ParentForm;
            pai.adicionarTarefa(this.tp);
            this.navegar();
        }

        private void frmAnalise_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tab page added on Load is removed here, so the parent does not keep a tab for a
            // closed form.
            pai.removerTarefa(this.tp);
        }

        private void frmAnalise_Activated(object sender, EventArgs e)
        {
            this.pai.ativarTarefa(this.tp);
        }

        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.pai.lblStatus.Text = "Concluído";
            this.pai.Refresh();
            this.Cursor = Cursors.Default;
        }

        private void frmAnalise_Resize(object sender, EventArgs e)
        {
            this.wb.Height = (int)(this.Height * 0.9);
            this.wb.Width = (int)(this.Width * 0.9);
            this.wb.Top = (this.Width - wb.Width) / 2;
            this.wb.Left = (this.Height - wb.Height) / 2;
        }

        private void wb_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            this.pai.lblStatus.Text = "Recebendo dados de Índices Financeiros...";
            this.pai.Refresh();
        }

        private void InitializeComponent()
        {
            this.wb = new System.Windows.Forms.WebBrowser();

            this.SuspendLayout();

            this.wb.AllowWebBrowserDrop = false;
            this.wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb.IsWebBrowserContextMenuEnabled = false;
            this.wb.Location = new System.Drawing.Point(0, 0);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = "wb";
            this.wb.ScriptErrorsSuppressed = true;
            this.wb.Size = new System.Drawing.Size(638, 478);
            this.wb.TabIndex = 22;
            this.wb.Url = new System.Uri("", System.UriKind.Relative);
            this.wb.WebBrowserShortcutsEnabled = false;
            this.wb.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_DocumentCompleted);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);

            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(638, 478);
            this.Controls.Add(this.wb);
            this.Name = "frmIndice";
            this.Text = "Índices Financeiros";
            this.Load += new System.EventHandler(this.frmAnalise_Load);
            this.Activated += new System.EventHandler(this.frmAnalise_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAnalise_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
