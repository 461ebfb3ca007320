using System;
using System.Drawing;
using System.Windows.Forms;
using Boot.UI;

namespace Estacao
{
    /// <summary>
    /// Janela que mostra uma página do portal no navegador integrado, como filha de frmMain, com
    /// a sua aba na barra de tarefas. Cada janela de página deriva desta e monta o endereço a
    /// partir do que o chamador lhe passou.
    /// </summary>
    public class frmPortal : GradientForm
    {
        /// <summary>
        /// controle de navegação que mostra a página.
        /// </summary>
        protected WebBrowser wb;
        protected frmMain pai = null;
        /// <summary>
        /// aba da janela na barra de tarefas.
        /// </summary>
        protected SimpleTabPage tp = new SimpleTabPage();
        /// <summary>
        /// Endereço da página, montado pela janela derivada.
        /// </summary>
        protected string endereco;
        private System.ComponentModel.IContainer components = null;

        public frmPortal()
        {
            InitializeComponent();

            tp.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            tp.Size = new System.Drawing.Size(903, 24);
        }

        /// <summary>
        /// navega para o endereço da página.
        /// </summary>
        public void navegar()
        {
            this.Cursor = Cursors.WaitCursor;

            getPai().lblStatus.Text = "Recebendo dados...";
            pai.Refresh();

            this.wb.Navigate(endereco);
        }

        /// <summary>
        /// A popup gets pai through setPai; a child window takes its MDI parent. navegar may run
        /// before Load, and under Mono a child's Activated comes before its Load.
        /// </summary>
        private frmMain getPai()
        {
            if (this.pai == null)
            {
                pai = (frmMain)this.ParentForm;
            }
            return pai;
        }

        private void wb_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void frmPortal_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // The current time keeps the tabs of windows opened at different times apart.
            tp.Name = this.Name + DateTime.Now.ToString();
            tp.Text = this.Text;
            getPai().adicionarTarefa(this.tp);
            this.navegar();
        }

        private void frmPortal_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(this.tp);
        }

        private void frmPortal_Activated(object sender, EventArgs e)
        {
            getPai().ativarTarefa(this.tp);
        }

        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.pai.lblStatus.Text = "Concluído";
            this.pai.Refresh();
            this.Cursor = Cursors.Default;
        }

        private void wb_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            this.pai.lblStatus.Text = "Recebendo dados...";
            this.pai.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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
            this.wb.TabIndex = 0;
            this.wb.WebBrowserShortcutsEnabled = false;
            this.wb.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
            this.wb.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.wb_Navigated);
            this.wb.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_DocumentCompleted);
            // 
            // frmPortal
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(638, 478);
            this.Controls.Add(this.wb);
            this.Name = "frmPortal";
            this.Text = "Portal";
            this.Load += new System.EventHandler(this.frmPortal_Load);
            this.Activated += new System.EventHandler(this.frmPortal_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPortal_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
