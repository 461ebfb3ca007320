/*
 * Portal page listing Chicago exchange trading hours; the constructor sets a single fixed address
 * and nothing later replaces it.
 */
using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// horários de negociação da bolsa de Chicago (CME).
    /// </summary>
    public class frmHorarioBolsaCBOT : frmPortal
    {
        public frmHorarioBolsaCBOT()
        {
            InitializeComponent();
            this.endereco = "http://www.markets-portal.example/estacao/bolsa_cme/horarios.asp";
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmHorarioBolsaCBOT
            // 
            this.Name = "frmHorarioBolsaCBOT";
            this.Text = "Horário Bolsa de Chicago";
            this.ResumeLayout(false);
        }
    }
}
