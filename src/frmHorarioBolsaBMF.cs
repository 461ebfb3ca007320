/*
 * Portal page listing trading hours of the Brazilian exchange; the constructor sets one fixed
 * address, with no method to change it.
 */
using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// horários de negociação da B3.
    /// </summary>
    public class frmHorarioBolsaBMF : frmPortal
    {
        public frmHorarioBolsaBMF()
        {
            InitializeComponent();
            this.endereco = "http://www.markets-portal.example/estacao/bolsa_b3/horarios.asp";
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmHorarioBolsaBMF
            // 
            this.Name = "frmHorarioBolsaBMF";
            this.Text = "Horário B3";
            this.ResumeLayout(false);
        }
    }
}
