/*
 * Portal home page: right after building the 784 by 562 window, the constructor sets the site's
 * fixed start address.
 */
using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// página inicial do portal.
    /// </summary>
    public class frmHomePage : frmPortal
    {
        public frmHomePage()
        {
            InitializeComponent();
            this.endereco = "http://www.portalagro.example";
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmHomePage
            // 
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Name = "frmHomePage";
            this.Text = "Portal";
            this.ResumeLayout(false);
        }
    }
}
