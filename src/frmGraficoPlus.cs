/*
 * Shows a Planilha built by the wizard as a chart and a data grid, each in its own panel, inside a
 * window whose parent must be a frmMain. setPlanilha has to run before the window loads. Load then
 * loads the tables, fills the chart and the grid, and picks which panels show by the Planilha
 * type. Load adds a task tab to frmMain, Activated hands it to frmMain, and FormClosing removes
 * it. The public chart and panel methods each flip one setting and return the value it now has.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Boot.UI;

namespace Estacao
{
    /// <summary>
    /// Análise gráfica montada pelo assistente (NovaPlanilha.DemoWizard): a Planilha carregada é
    /// mostrada como gráfico e como folha de dados, em dois painéis, conforme o tipo escolhido.
    /// The chart methods frmMain calls on the active window switch one thing each and return the
    /// new state.
    /// </summary>
    public class frmGraficoPlus : GradientForm
    {
        /// <summary>
        /// The containing frmMain, cast from ParentForm in Load and in Activated; it is null until
        /// one of them runs.
        /// </summary>
        private frmMain pai = null;
        private SimpleTabPage tp = new SimpleTabPage();
        /// <summary>
        /// Load uses this with no null check, so setPlanilha must come before Show.
        /// </summary>
        private Planilha planilha;

        private Panel pnlGrafico;
        private dotnetCHARTING.WinForms.Chart grafico;
        private Panel pnlPlanilha;
        private System.ComponentModel.IContainer components = null;

        public frmGraficoPlus()
        {
            InitializeComponent();
            tp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            // The text of DateTime.Now makes the tab name differ between windows opened at
            // different moments.
            tp.Name = "frmGraficoPlus" + DateTime.Now.ToString();
            tp.Size = new System.Drawing.Size(903, 24);
            tp.Text = "Análise Gráfica";
        }

        /// <summary>
        /// A Planilha do assistente; Load carrega as suas tabelas e monta os painéis.
        /// </summary>
        public void setPlanilha(Planilha novaPlanilha)
        {
            planilha = novaPlanilha;
        }

        private void frmGraficoPlus_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The cast throws InvalidCastException if the window's parent is not a frmMain.
            pai = (frmMain)this.ParentForm;
            pai.adicionarTarefa(tp);
            pai.lblStatus.Text = "Gerando planilha...";
            // Repaints the parent so "Gerando planilha..." shows before the blocking
            // carregarTabelas call.
            pai.Refresh();

            // On failure the panels keep their designer layout, and the status bar shows getErro
            // in place of "Pronto.".
            if (planilha.carregarTabelas())
            {
                grafico.Title = "Análise Gráfica - " + planilha.getDataInicial().ToString("dd/MM/yyyy") + " a " + planilha.getDataFinal().ToString("dd/MM/yyyy");
                grafico.XAxisTitle = "Data";
                grafico.YAxisTitle = (planilha.getMoeda() == Planilha.TipoMoeda.Real) ? "Cotação (R$)" : "Cotação (US$)";
                grafico.SeriesCollection = planilha.getSeries();
                // The lowest value reported by the Planilha becomes the floor of the Y axis.
                grafico.YAxisMinimum = planilha.getMinimo();

                SourceGrid.Grid folha = planilha.getFolhaDeDados();
                folha.Dock = DockStyle.Fill;
                pnlPlanilha.Controls.Add(folha);

                // Planilha shows only the sheet, Grafico only the chart, the others both.
                bool comGrafico = planilha.getTipo() != Planilha.TipoPlanilha.Planilha;
                pnlGrafico.Visible = comGrafico;
                pnlPlanilha.Visible = planilha.getTipo() != Planilha.TipoPlanilha.Grafico;
                arrumarPaineis(comGrafico);
                pai.lblStatus.Text = "Pronto.";
            }
            else
            {
                pai.lblStatus.Text = planilha.getErro();
            }
            this.Cursor = Cursors.Default;
        }

        private void frmGraficoPlus_Activated(object sender, EventArgs e)
        {
            // Under Mono a child's Activated comes before its Load.
            pai = (frmMain)this.ParentForm;
            // Runs on every activation, so frmMain gets this window's tab each time the user
            // switches back to it.
            pai.ativarTarefa(tp);
        }

        private void frmGraficoPlus_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Relies on pai from Load or Activated; it removes the tab that Load added.
            pai.removerTarefa(tp);
        }

        /// <summary>
        /// The sheet takes the lower part under the chart, or all of the window when the chart is
        /// hidden. (Visible reads false until the window is shown, so Load passes the state.)
        /// </summary>
        private void arrumarPaineis(bool comGrafico)
        {
            // With Bottom the sheet keeps its 240-pixel height under the chart. With Fill it takes
            // the space left over, which is the whole window while the hidden pnlGrafico takes
            // none.
            pnlPlanilha.Dock = comGrafico ? DockStyle.Bottom : DockStyle.Fill;
        }

        #region Gráfico
        public bool ExibeLegenda()
        {
            // Each toggle flips one chart property and returns its new value: a visible legend
            // becomes hidden and the call returns false.
            grafico.ShowLegend = !grafico.ShowLegend;
            return grafico.ShowLegend;
        }

        public bool ExibeTitulo()
        {
            grafico.ShowTitle = !grafico.ShowTitle;
            return grafico.ShowTitle;
        }

        public void RemoveGrade()
        {
            // Unlike the toggles, this clears both grids and returns nothing; a later
            // ExibeGradeVertical turns the vertical grid back on.
            grafico.ShowVerticalGrid = false;
            grafico.ShowHorizontalGrid = false;
        }

        public bool ExibeGradeVertical()
        {
            grafico.ShowVerticalGrid = !grafico.ShowVerticalGrid;
            return grafico.ShowVerticalGrid;
        }

        public bool ExibeGradeHorizontal()
        {
            grafico.ShowHorizontalGrid = !grafico.ShowHorizontalGrid;
            return grafico.ShowHorizontalGrid;
        }

        public bool ExibeGrafico3D()
        {
            grafico.Use3D = !grafico.Use3D;
            return grafico.Use3D;
        }

        public bool ExibeDescricaoEixos()
        {
            grafico.ShowAxisTitles = !grafico.ShowAxisTitles;
            return grafico.ShowAxisTitles;
        }

        public void trocarFundo(Color cor)
        {
            grafico.BackColor = cor;
        }
        #endregion

        #region Painéis
        public bool exibePainelPlanilha()
        {
            // Only the sheet's visibility flips; arrumarPaineis docks it by the chart's state.
            // With the chart hidden, a sheet shown again fills the window.
            pnlPlanilha.Visible = !pnlPlanilha.Visible;
            arrumarPaineis(pnlGrafico.Visible);
            return pnlPlanilha.Visible;
        }

        public bool exibePainelGrafico()
        {
            // Hiding the chart re-docks the sheet to Fill, and showing it moves the sheet back to
            // the bottom. Both panels can end up hidden at once.
            pnlGrafico.Visible = !pnlGrafico.Visible;
            arrumarPaineis(pnlGrafico.Visible);
            return pnlGrafico.Visible;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlPlanilha is added after pnlGrafico, so it docks first at the bottom and pnlGrafico
        /// fills the rest; swapping the two Add calls changes the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlGrafico = new System.Windows.Forms.Panel();
            this.grafico = new dotnetCHARTING.WinForms.Chart();
            this.pnlPlanilha = new System.Windows.Forms.Panel();
            this.pnlGrafico.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlGrafico
            // 
            this.pnlGrafico.Controls.Add(this.grafico);
            this.pnlGrafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrafico.Location = new System.Drawing.Point(0, 0);
            this.pnlGrafico.Name = "pnlGrafico";
            this.pnlGrafico.Size = new System.Drawing.Size(784, 322);
            this.pnlGrafico.TabIndex = 0;
            // 
            // grafico
            // 
            this.grafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grafico.Location = new System.Drawing.Point(0, 0);
            this.grafico.Name = "grafico";
            this.grafico.Size = new System.Drawing.Size(784, 322);
            this.grafico.TabIndex = 0;
            // 
            // pnlPlanilha
            // 
            this.pnlPlanilha.BackColor = System.Drawing.Color.White;
            this.pnlPlanilha.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPlanilha.Location = new System.Drawing.Point(0, 322);
            this.pnlPlanilha.Name = "pnlPlanilha";
            this.pnlPlanilha.Size = new System.Drawing.Size(784, 240);
            this.pnlPlanilha.TabIndex = 1;
            // 
            // frmGraficoPlus
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.pnlGrafico);
            this.Controls.Add(this.pnlPlanilha);
            this.Name = "frmGraficoPlus";
            this.Text = "Análise Gráfica";
            this.Load += new System.EventHandler(this.frmGraficoPlus_Load);
            this.Activated += new System.EventHandler(this.frmGraficoPlus_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGraficoPlus_FormClosing);
            this.pnlGrafico.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
