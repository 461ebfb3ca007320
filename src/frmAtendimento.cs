/*
 * Opens a fixed portal page in a web browser that fills the window; the page is loaded when the
 * form's Load event fires.
 */
using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Atendimento Online aos assinantes: a página de atendimento do portal, numa janela à parte
    /// da janela principal.
    /// </summary>
    public class frmAtendimento : GradientForm
    {
        private WebBrowser wb;
        private System.ComponentModel.IContainer components = null;

        public frmAtendimento()
        {
            InitializeComponent();
        }

        private void frmAtendimento_Load(object sender, EventArgs e)
        {
            this.wb.Navigate("http://www.portalagro.example/atendimento.asp");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The browser's context menu, shortcuts, file drops and script error dialogs are all
        /// turned off.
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
            this.wb.TabIndex = 0;
            this.wb.WebBrowserShortcutsEnabled = false;
            // 
            // frmAtendimento
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(638, 478);
            this.Controls.Add(this.wb);
            this.Name = "frmAtendimento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atendimento Online";
            this.Load += new System.EventHandler(this.frmAtendimento_Load);
            this.ResumeLayout(false);
        }
    }
}
