using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// vídeos da redação, da seção agro (Agricultura) ou pec (Pecuária).
    /// </summary>
    public class frmVideos : frmPortal
    {
        private string secao;

        public frmVideos()
        {
            InitializeComponent();
        }

        public string cm
        {
            get
            {
                return secao;
            }
            set
            {
                secao = value;
                this.endereco = "http://www.portalagro.example/videos.asp?cm=" + secao;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmVideos
            // 
            this.Name = "frmVideos";
            this.Text = "Videos";
            this.ResumeLayout(false);
        }
    }
}
