using System;
using System.Windows.Forms;

namespace Estacao.fita
{
    /// <summary>
    /// Cotações da bolsa de Chicago (CME) com delay de 10min, na página de pregão do portal que
    /// frmCmeOnline.getCm também abre. Aberta como filha de frmMain para uma commodity
    /// (frmMain.ExibirCbot) ou como janela sob o botão da fita (setPai), com todas.
    /// </summary>
    public class frmCbot : frmPortal
    {
        private bool mercado = false;

        public frmCbot()
        {
            InitializeComponent();
            this.endereco = "http://www.markets-portal.example/estacao/bolsa_cme/pregao_online.asp";
        }

        /// <summary>
        /// 0 a 4 e 10: pregão normal; 5 a 9 e 11: pregão eletrônico. Any other code leaves
        /// temMercado false.
        /// </summary>
        public int commodity
        {
            set
            {
                string nome = null;
                switch (value)
                {
                    case 0:
                    case 5:
                        nome = "Etanol";
                        break;
                    case 1:
                    case 6:
                        nome = "Farelo de Soja";
                        break;
                    case 2:
                    case 7:
                        nome = "Milho";
                        break;
                    case 3:
                    case 8:
                        nome = "Óleo de Soja";
                        break;
                    case 4:
                    case 9:
                        nome = "Soja";
                        break;
                    case 10:
                    case 11:
                        nome = "Soja (América do Sul)";
                        break;
                }
                mercado = nome != null;
                if (mercado)
                {
                    this.Text = "CME - " + nome + ((value >= 5 && value != 10) ? " (Pregão Eletrônico)" : "");
                    this.endereco = "http://www.markets-portal.example/estacao/bolsa_cme/pregao_online.asp?cm=" + value;
                }
            }
        }

        /// <summary>
        /// true quando o código dado a commodity é de um mercado da bolsa.
        /// </summary>
        public bool temMercado
        {
            get
            {
                return mercado;
            }
        }

        /// <summary>
        /// Opened as a popup: the window goes where the caller set Location.
        /// </summary>
        public void setPai(frmMain novoPai)
        {
            this.pai = novoPai;
            this.StartPosition = FormStartPosition.Manual;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmCbot
            // 
            this.Name = "frmCbot";
            this.Text = "Bolsa de Chicago";
            this.ResumeLayout(false);
        }
    }
}
