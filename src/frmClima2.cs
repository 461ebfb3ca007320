using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// página de clima do portal, escolhida pelo código que setClima recebe.
    /// </summary>
    public class frmClima2 : frmPortal
    {
        public frmClima2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// br, ar e eua: clima do Brasil, da Argentina e dos Estados Unidos; pc: previsão de
        /// chuva; aca: chuva acumulada; pt: previsão de temperatura; ads: água disponível no
        /// solo; ac: anomalia de chuva.
        /// </summary>
        public void setClima(string clima)
        {
            switch (clima)
            {
                case "br":
                    this.Text = "Clima - Brasil";
                    break;
                case "ar":
                    this.Text = "Clima - Argentina";
                    break;
                case "eua":
                    this.Text = "Clima - Estados Unidos";
                    break;
                case "pc":
                    this.Text = "Clima - Previsão de chuva";
                    break;
                case "aca":
                    this.Text = "Clima - Chuva acumulada";
                    break;
                case "pt":
                    this.Text = "Clima - Previsão de temperatura";
                    break;
                case "ads":
                    this.Text = "Clima - Água disponível no solo";
                    break;
                case "ac":
                    this.Text = "Clima - Anomalia de chuva";
                    break;
            }
            this.endereco = "http://www.linksclima.example/estacao_clima.asp?clima=" + clima;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmClima2
            // 
            this.ClientSize = new System.Drawing.Size(693, 616);
            this.Name = "frmClima2";
            this.Text = "Clima";
            this.ResumeLayout(false);
        }
    }
}
