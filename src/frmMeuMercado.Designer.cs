namespace Estacao
{
    partial class frmMeuMercado
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMeuMercado));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(784, 462);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.AllowWebBrowserDrop=false;
            this.webBrowser1.IsWebBrowserContextMenuEnabled=false;
            this.webBrowser1.WebBrowserShortcutsEnabled=false;
            this.webBrowser1.ScriptErrorsSuppressed=true;
            this.webBrowser1.Navigate("http://www.mercado-agricola.example/meumercado/default.asp");
            this.webBrowser1.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.webBrowser1_ProgressChanged);
            // 
            // frmMeuMercado
            // 
            Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(193)))), ((int)(((byte)(232)))));
            BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
            ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.webBrowser1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMeuMercado";
            this.Text = "Sistema Meu Mercado";
            this.Deactivate += new System.EventHandler(this.frmMeuMercado_Deactivate);
            this.Load += new System.EventHandler(this.frmMeuMercado_Load);
            this.Activated += new System.EventHandler(this.frmMeuMercado_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMeuMercado_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
        /// <summary>
        /// WebBrowser utilizado para navegação na Web.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
