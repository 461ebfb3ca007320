using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// mapa climático de uma região: precipitação, imagem de satélite, temperatura mínima ou
    /// máxima.
    /// </summary>
    public class frmClimaMapa : frmPortal
    {
        private string strRegiao;
        private string strMapa;

        public frmClimaMapa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BR, CO, NE, NO, SE ou SU.
        /// </summary>
        public string regiao
        {
            get
            {
                return strRegiao;
            }
            set
            {
                strRegiao = value;
                this.endereco = "http://www.linksclima.example/estacao_mapa_clima.asp?regiao=" + strRegiao + "&mapa=" + strMapa;
            }
        }

        /// <summary>
        /// prec, sat, tmin ou tmax.
        /// </summary>
        public string mapa
        {
            get
            {
                return strMapa;
            }
            set
            {
                strMapa = value;
                this.endereco = "http://www.linksclima.example/estacao_mapa_clima.asp?regiao=" + strRegiao + "&mapa=" + strMapa;
            }
        }

        /// <summary>
        /// mostra o mapa da região e do tipo atuais numa janela já aberta.
        /// </summary>
        public void Exibir()
        {
            this.navegar();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmClimaMapa
            // 
            this.ClientSize = new System.Drawing.Size(693, 616);
            this.Name = "frmClimaMapa";
            this.Text = "Clima - Mapa";
            this.ResumeLayout(false);
        }
    }
}
