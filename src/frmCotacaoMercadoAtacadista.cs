/*
 * Portal page with wholesale market quotes for cattle, pigs and poultry; the constructor sets one
 * fixed address and nothing here changes it.
 */
using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// cotações do mercado atacadista de bovinos, suínos e aves.
    /// </summary>
    public class frmCotacaoMercadoAtacadista : frmPortal
    {
        public frmCotacaoMercadoAtacadista()
        {
            InitializeComponent();
            this.endereco = "http://www.campodados.example/estacao/mercado_atacadista.asp";
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmCotacaoMercadoAtacadista
            // 
            this.Name = "frmCotacaoMercadoAtacadista";
            this.Text = "Mercado Atacadista";
            this.ResumeLayout(false);
        }
    }
}
