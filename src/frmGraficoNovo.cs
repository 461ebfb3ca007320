using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Análise Gráfica: o gráfico de uma commodity num estado, na página de gráficos do portal.
    /// Sem gera_grafico mostra a página onde se escolhe a commodity e o estado.
    /// </summary>
    public class frmGraficoNovo : frmPortal
    {
        public frmGraficoNovo()
        {
            InitializeComponent();
            this.endereco = "http://www.campodados.example/estacao/grafico.asp";
        }

        /// <summary>
        /// Must be called before Show: Load navigates to the chart's address.
        /// </summary>
        public void gera_grafico(string uf, string commodity)
        {
            this.Text = "Análise Gráfica - " + commodity + " (" + uf + ")";
            this.endereco = "http://www.campodados.example/estacao/grafico.asp?uf=" + uf + "&cm=" + commodity;
        }

        /// <summary>
        /// Função para executar função javascript dentro da página que é mostrada
        /// no WebBrowser, com a div como argumento.
        /// </summary>
        public void ScriptDiv(string func, string div)
        {
            object[] o = new object[] { div };
            wb.Document.InvokeScript(func, o);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmGraficoNovo
            // 
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Name = "frmGraficoNovo";
            this.Text = "Análise Gráfica";
            this.ResumeLayout(false);
        }
    }
}
