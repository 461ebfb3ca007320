/*
 * Shows a web page of lean-cattle prices inside an MDI child form and lets script on that page
 * open chart windows. On Load the form attaches a GeraGraficoBoi instance as the browser's script
 * object, registers its SimpleTabPage with the parent frmMain, and calls navegar. navegar shows a
 * wait cursor and a status message before starting the request, and wb_DocumentCompleted puts both
 * back. The pai reference set in Load is what the Activated and FormClosing handlers use to
 * activate and remove the same tab page.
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
    public class frmGadomagro : GradientForm
    {
        private int mercado;
        private string analise;
        private string titulo;
        private string texto;
        private DateTime data;
        private frmMain pai = null;
        /// <summary>
        /// One tab page per form instance. The same object is passed to adicionarTarefa,
        /// ativarTarefa and removerTarefa, so the parent can match all three calls to one entry.
        /// </summary>
        SimpleTabPage tp = new SimpleTabPage();
        private WebBrowser wb;
        private string caminho;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmGadomagro()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            tp.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            tp.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            // Appends the current time so forms opened at different times get distinct tab names;
            // two opened within the same second share a name.
            tp.Name = "frmAnalise" + System.DateTime.Now.ToString();
            tp.Size = new System.Drawing.Size(903, 24);
            tp.Text = "Cotações Gado Magro";
        }
        /// <summary>
        /// Looks up pai only if Load has not already set it, so the method also works when called
        /// on its own. Refresh repaints the status label at once, before Navigate starts the
        /// asynchronous load. The wait cursor stays until wb_DocumentCompleted.
        /// </summary>
        public void navegar()
        {
            this.Cursor = Cursors.WaitCursor;
            if (pai == null)
            {
                pai = (frmMain)ParentForm;
            }
            pai.lblStatus.Text = "Recebendo dados...";
            pai.Refresh();
            wb.Navigate("http://www.campodados.example/estacao/boi_magro.asp");
        }

        private void wb_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void frmAnalise_Load(object sender, EventArgs e)
        {
            // The script object has to be in place before navegar starts loading, so that page
            // script can reach mgeraGraf through window.external.
            wb.ObjectForScripting = new GeraGraficoBoi();
            this.Cursor = Cursors.WaitCursor;
            // ParentForm is the MDI container, and the cast requires it to be a frmMain.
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
        /// Undoes what navegar set by showing the done status and restoring the default cursor. On
        /// pages with frames this event can fire once per frame.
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
            pai.lblStatus.Text = "Recebendo dados de Cotações...";
            pai.Refresh();
        }
        /// <summary>
        /// ScriptErrorsSuppressed keeps script errors in the loaded page from raising dialogs, and
        /// Dock Fill makes the browser cover the whole client area.
        /// </summary>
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
            // frmGadomagro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(193)))), ((int)(((byte)(232)))));
            this.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(638, 478);
            this.Controls.Add(this.wb);
            this.Name = "frmGadomagro";
            this.Text = "Cotações Gado Magro";
            this.Load += new System.EventHandler(this.frmAnalise_Load);
            this.Activated += new System.EventHandler(this.frmAnalise_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAnalise_FormClosing);
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// WebBrowser accepts an ObjectForScripting only if its type is COM-visible, so removing this
    /// attribute makes the assignment in Load throw.
    /// </summary>
    [ComVisible(true)]
    public class GeraGraficoBoi
    {
        public void mgeraGraf(string uf, string cm)
        {
            // gera link sequencial
            frmGraficoNovo novo = new frmGraficoNovo();
            // Parents the chart form to whichever form is active when the page calls in.
            // gera_grafico runs before Show, so the chart is generated before the window appears.
            novo.MdiParent = Form.ActiveForm;
            novo.gera_grafico(uf, cm);
            // fim gera sequencial
            novo.Show();
        }
    }
}
