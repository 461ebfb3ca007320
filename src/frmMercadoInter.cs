/*
 * Embeds a page of international market quotes in an MDI child form and exposes a COM-visible
 * GeraGrafico object to the page's script, so the page can open chart windows. Load attaches that
 * object, registers this form's SimpleTabPage with the frmMain parent and calls navegar. navegar
 * raises a wait cursor and a status message and starts navigation, and wb_DocumentCompleted clears
 * both. Activation and closing look up the same tab page through the parent, which keeps the
 * parent's list in step with this form.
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
    public class frmMercadoInter : GradientForm
    {
        private int mercado;
        private string analise;
        private string titulo;
        private string texto;
        private DateTime data;
        private string caminho;
        private WebBrowser wb;
        private frmMain pai = null;
        /// <summary>
        /// The single tab page that identifies this form to the parent across the add, activate and
        /// remove calls.
        /// </summary>
        SimpleTabPage tp = new SimpleTabPage();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmMercadoInter()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            tp.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            tp.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            // The timestamp suffix gives tabs created at different seconds distinct names.
            tp.Name = "frmAnalise" + System.DateTime.Now.ToString();
            tp.Size = new System.Drawing.Size(903, 24);
            tp.Text = "Mercado Internacional";
        }
        /// <summary>
        /// Reuses pai if Load set it and otherwise reads it from ParentForm. The status label is
        /// repainted with Refresh before Navigate returns, so the message shows while the page
        /// loads.
        /// </summary>
        public void navegar()
        {
            this.Cursor = Cursors.WaitCursor;
            if (pai == null)
            {
                pai = (frmMain)ParentForm;
            }
            pai.lblStatus.Text = "Recebendo dados de análise de mercado...";
            pai.Refresh();
            wb.Navigate("http://www.campodados.example/estacao/cot_inter.asp");
        }

        private void wb_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void frmAnalise_Load(object sender, EventArgs e)
        {
            // Assigned before navegar so that script on the first loaded page already finds
            // mgeraGraf on window.external.
            wb.ObjectForScripting = new GeraGrafico();
            this.Cursor = Cursors.WaitCursor;
            pai = (frmMain)ParentForm;
            // Registers the tab page. FormClosing removes it again with removerTarefa.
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

        /// <summary>
        /// Reads ParentForm on each activation instead of relying on the pai field.
        /// </summary>
        private void frmAnalise_Activated(object sender, EventArgs e)
        {
            // Under Mono a maximized child is activated before its Load has set pai.
            ((frmMain)ParentForm).ativarTarefa(tp);
        }

        /// <summary>
        /// Sets the done status and the default cursor that navegar replaced. When the page has
        /// frames, the event can arrive more than once.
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
        /// The browser is docked to fill the form, script error dialogs are suppressed, and drop,
        /// context menu and shortcuts are turned off.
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
            // frmMercadoInter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(193)))), ((int)(((byte)(232)))));
            this.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(638, 478);
            this.Controls.Add(this.wb);
            this.Name = "frmMercadoInter";
            this.Text = "Cotações internacionais";
            this.Load += new System.EventHandler(this.frmAnalise_Load);
            this.Activated += new System.EventHandler(this.frmAnalise_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAnalise_FormClosing);
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// COM visibility is what lets WebBrowser take this object as ObjectForScripting.
    /// </summary>
    [ComVisible(true)]
    public class GeraGrafico
    {
        public void mgeraGraf(string uf, string cm)
        {
            // gera link sequencial
            frmGraficoNovo novo = new frmGraficoNovo();
            // The active form at call time becomes the MDI parent. The chart is generated with the
            // page's two arguments before Show.
            novo.MdiParent = Form.ActiveForm;
            novo.gera_grafico(uf, cm);
            // fim gera sequencial
            novo.Show();
        }
    }
}
