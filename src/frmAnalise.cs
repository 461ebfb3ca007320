using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// análise do mercado de uma commodity, na página de análises do portal.
    /// </summary>
    public class frmAnalise : frmPortal
    {
        private int mercado;

        public frmAnalise()
        {
            InitializeComponent();
        }

        /// <summary>
        /// código do mercado (frmMain.exibeAnalise): Boi 1, Frango 3, Leite 4, Suíno 5, Trigo 10,
        /// Algodão 11, Soja 21, Milho 22, Café 23, Açúcar 24.
        /// </summary>
        public int Mercado
        {
            get
            {
                return mercado;
            }
            set
            {
                mercado = value;
                this.endereco = "http://www.mercadoagro.example/estmercado.asp?mercado=" + mercado;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmAnalise
            // 
            this.Name = "frmAnalise";
            this.Text = "Análise de Mercado";
            this.ResumeLayout(false);
        }
    }
}
