/*
 * Portal page of strategic charts: setCm picks both the title and the query string from one
 * section code.
 */
using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// gráficos estratégicos da seção agro (Agricultura) ou pec (Pecuária).
    /// </summary>
    public class frmGraficoEstr : frmPortal
    {
        public frmGraficoEstr()
        {
            InitializeComponent();
        }

        public void setCm(string cm)
        {
            // Only "pec" gives the Pecuária title; any other value gives Agricultura, yet the
            // address still carries the code as passed.
            this.Text = (cm == "pec") ? "Gráficos estratégicos Pecuária" : "Gráficos estratégicos Agricultura";
            this.endereco = "http://www.campodados.example/estacao/graficos_estrategicos.asp?cm=" + cm;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmGraficoEstr
            // 
            this.Name = "frmGraficoEstr";
            this.Text = "Gráficos estratégicos";
            this.ResumeLayout(false);
        }
    }
}
