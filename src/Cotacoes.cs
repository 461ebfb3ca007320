/*
 * Shows a commodity quotes web page inside an MDI child and mirrors its loading progress in the
 * parent frmMain's status label and tab strip. Load registers the form's tab page with the parent,
 * sets a scripting object for the page and calls navegar, which only sets the wait cursor and
 * status text. DocumentCompleted later restores the cursor and marks the status as done. Script in
 * the page can open a chart window through GeraGraficoCm.
 */
using Boot.UI;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Estacao {
    public partial class frmCotacaoWeb : GradientForm {
        private int mercado;
        private string analise;
        private string titulo;
        private string texto;
        private DateTime data;
        private string caminho;
        private WebBrowser wb;

        /// <summary>
        /// The commodity code is appended as the last path segment, so "soja" loads
        /// .../estacao/cotacoes/soja.
        /// </summary>
        public void getCommodity(String cm) {
            wb.Navigate(@"http://www.quotes.example/estacao/cotacoes/"+cm);
        }

        private frmMain pai = null;
        private SimpleTabPage tp = new SimpleTabPage();
        private IContainer components = null;

        public frmCotacaoWeb() {
            InitializeComponent();
            tp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            // The current time is appended so each opened instance's tab gets a different name,
            // down to the second.
            tp.Name = "frmCotacaoWeb" + DateTime.Now.ToString();
            tp.Size = new Size(903, 24);
            tp.Text = "Cotações";
        }

        /// <summary>
        /// Loads nothing by itself; ParentForm must be a frmMain or the cast throws.
        /// </summary>
        public void navegar() {
            Cursor = Cursors.WaitCursor;
            if (pai == null)
            {
                pai = (frmMain)ParentForm;
            }
            pai.lblStatus.Text = "Recebendo dados...";
            pai.Refresh();
        }

        private void wb_Navigated(object sender, WebBrowserNavigatedEventArgs e) {
            Cursor = Cursors.Default;
        }

        private void wb_NavigateError(object sender, WebBrowserNavigatedEventArgs e) {
            MessageBox.Show("Cannot navigate to " + e.Url);
        }

        private void frmCotacaoWeb_Load(object sender, EventArgs e) {
            // Page script reaches this object as window.external, which works because
            // GeraGraficoCm is marked ComVisible.
            wb.ObjectForScripting = new GeraGraficoCm();
            Cursor = Cursors.WaitCursor;
            pai = (frmMain)ParentForm;
            pai.adicionarTarefa(tp);
            wb.AllowWebBrowserDrop = false;
            wb.IsWebBrowserContextMenuEnabled = false;
            wb.WebBrowserShortcutsEnabled = false;
            navegar();
        }

        private void frmCotacaoWeb_FormClosing(object sender, FormClosingEventArgs e) {
            // Removes the tab added in Load, relying on pai having been set there.
            pai.removerTarefa(tp);
        }

        private void frmCotacaoWeb_Activated(object sender, EventArgs e) {
            // Under Mono a maximized child is activated before its Load has set pai.
            ((frmMain)ParentForm).ativarTarefa(tp);
        }

        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
            pai.lblStatus.Text = "Concluído";
            pai.Refresh();
            Cursor = Cursors.Default;
        }

        private void frmCotacaoWeb_Resize(object sender, EventArgs e) {
            wb.Height = (int)(this.Height * 0.9);
            wb.Width = (int)(this.Width *0.9);
            wb.Top = (this.Width - wb.Width)/2;
            wb.Left = (this.Height - wb.Height)/2;
        }

        private void wb_Navigating(object sender, WebBrowserNavigatingEventArgs e) {
            pai.lblStatus.Text = "Recebendo dados de Cotações...";
            pai.Refresh();
        }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public class GeraGraficoCm {
        /// <summary>
        /// Form.ActiveForm must be an MDI container, otherwise assigning MdiParent throws.
        /// </summary>
        public void mgeraGraf(String uf, String cm) {
            frmGraficoNovo frm = new frmGraficoNovo();
            frm.MdiParent = Form.ActiveForm;
            frm.gera_grafico(uf,cm);
            frm.Show();
        }

    }
    partial class frmCotacaoWeb {
    
        private void InitializeComponent() {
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
            // frmCotacaoWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(638, 478);
            this.Controls.Add(this.wb);
            this.Name = "frmCotacaoWeb";
            this.Text = "Cotações";
            this.Load += new System.EventHandler(this.frmCotacaoWeb_Load);
            this.Activated += new System.EventHandler(this.frmCotacaoWeb_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCotacaoWeb_FormClosing);
            this.ResumeLayout(false);

        }

    } 
}
