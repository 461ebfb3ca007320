using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Cotações do pregão eletrônico da bolsa de Chicago com delay de 10min, aberta sob o botão
    /// "Eletrônico" da fita.
    /// </summary>
    public class frmCbote : fita.frmCbot
    {
        public frmCbote()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmCbote
            // 
            this.Name = "frmCbote";
            this.Text = "Bolsa de Chicago (Pregão Eletrônico)";
            this.ResumeLayout(false);
        }
    }
}
