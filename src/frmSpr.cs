/*
 * Hosts a web-based price and reference system in an MDI child form and gives its script a
 * GeraGraficoSpr object for opening chart windows. Load sets the script object, adds this form's
 * tab page to frmMain and calls navegar. navegar shows a wait cursor and a status message before
 * navigating, and wb_DocumentCompleted restores both. Activation and closing pass the same tab
 * page back to the parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using Microsoft.Win32;
using Boot.UI;
using System.Runtime.InteropServices;
namespace Estacao
{
    public class frmSpr : GradientForm
    {
        frmMain pai = null;
        /// <summary>
        /// Passed to adicionarTarefa, ativarTarefa and removerTarefa as the key for this form's
        /// entry in the parent.
        /// </summary>
        SimpleTabPage tp = new SimpleTabPage();
        private WebBrowser wb;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmSpr()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            tp.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            tp.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            // The timestamp makes names differ between forms opened at different seconds.
            tp.Name = "frmAnalise" + System.DateTime.Now.ToString();
            tp.Size = new System.Drawing.Size(903, 24);
            tp.Text = "Sistema Preços e Referências";
        }
        /// <summary>
        /// Fills pai from ParentForm only if it is still null, forces the status repaint, and then
        /// starts the asynchronous navigation. wb_DocumentCompleted ends the wait cursor.
        /// </summary>
        public void navegar()
        {
            this.Cursor = Cursors.WaitCursor;
            if (pai == null)
            {
                pai = (frmMain)ParentForm;
            }
            pai.lblStatus.Text = "Carregando sistema...";
            pai.Refresh();
            wb.Navigate("http://www.campodados.example/spr/");
        }

        private void wb_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void frmAnalise_Load(object sender, EventArgs e)
        {
            // Set before navigation starts so the page's script can reach mgeraGrafSpr through
            // window.external.
            wb.ObjectForScripting = new GeraGraficoSpr();
            this.Cursor = Cursors.WaitCursor;
            // The cast requires the MDI parent to be a frmMain.
            pai = (frmMain)ParentForm;
            pai.adicionarTarefa(tp);
            wb.AllowWebBrowserDrop = false;
            wb.IsWebBrowserContextMenuEnabled = false;
            wb.WebBrowserShortcutsEnabled = false;
            navegar();
        }

        private void frmAnalise_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(tp);
        }

        private void frmAnalise_Activated(object sender, EventArgs e)
        {
            pai.ativarTarefa(tp);
        }

        /// <summary>
        /// Restores the status and cursor set in navegar. The event may fire once per frame.
        /// </summary>
        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            pai.lblStatus.Text = "Concluído";
            pai.Refresh();
            this.Cursor = Cursors.Default;
        }

        private void frmAnalise_Resize(object sender, EventArgs e)
        {
            wb.Height = (int)(this.Height * 0.90);
            wb.Width = (int)(this.Width * 0.90);
            wb.Top = ((this.Height) - wb.Height) / 2;
            wb.Left = (this.Width - wb.Width) / 2;
        }

        private void wb_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            pai.lblStatus.Text = "Recebendo dados do sistema...";
            pai.Refresh();
        }
        private void InitializeComponent()
        {
            this.wb = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wb
            // 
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
            // 
            // frmSpr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(193)))), ((int)(((byte)(232)))));
            this.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(638, 478);
            this.Controls.Add(this.wb);
            this.Name = "frmSpr";
            this.Text = "Sistema de preços e referências Campo Dados";
            this.Load += new System.EventHandler(this.frmAnalise_Load);
            this.Activated += new System.EventHandler(this.frmAnalise_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAnalise_FormClosing);
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Needs to be COM-visible to be accepted as the browser's ObjectForScripting. Page script
    /// calls mgeraGrafSpr, not mgeraGraf, on this object.
    /// </summary>
    [ComVisible(true)]
    public class GeraGraficoSpr
    {
        public void mgeraGrafSpr(string uf, string cm)
        {
            // gera link sequencial
            frmGraficoNovo novo = new frmGraficoNovo();
            // The chart window joins whichever form is active when the script calls in, and
            // gera_grafico runs before the window is shown.
            novo.MdiParent = Form.ActiveForm;
            novo.gera_grafico(uf, cm);
            // fim gera sequencial
            novo.Show();
        }
    }
}
