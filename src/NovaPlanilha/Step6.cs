/*
 * Final wizard step that assembles a Planilha from the earlier steps when the user finishes.
 * OnFinish takes the dates from Step2, the commodity/UF pairs from Step3, the currency from Step3
 * and Step4, and the sheet type from Step5, then marks the result as generated. Callers read
 * getPlanilha and getGerou after the wizard ends.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SourceGrid.Cells.Editors;
using TSWizards;

namespace Estacao.NovaPlanilha {
	/// <summary>
	/// Summary description for Step6.
	/// </summary>
	public class Step6 : TSWizards.BaseExteriorStep {
		private TSWizards.Controls.BulletList itemsPrepared;
		private Planilha planilha;
		private System.ComponentModel.IContainer components = null;
		private bool gerou = false;

		public Step6() : base() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.itemsPrepared = new TSWizards.Controls.BulletList();
			this.SuspendLayout();
			// 
			// Description
			// 
			this.Description.Text = "Sua análise está concluída.";
			// 
			// itemsPrepared
			// 
			this.itemsPrepared.Location = new System.Drawing.Point(32, 64);
			this.itemsPrepared.Name = "itemsPrepared";
			this.itemsPrepared.Size = new System.Drawing.Size(264, 208);
			this.itemsPrepared.TabIndex = 2;
			this.itemsPrepared.Text = "Clique no botão Finalizar para visualizar a análise\r\ngráfica.";
			// 
			// Step6
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(228)), ((System.Byte)(234)), ((System.Byte)(247)));
			this.Controls.Add(this.itemsPrepared);
			this.IsFinished = true;
			this.Logo = (System.Drawing.Image)(Estacao.Properties.Resources.wizardSideLogo);
			this.Name = "Step6";
			this.NextStep = "FINISHED";
			this.StepDescription = "Sua análise está concluída.";
			this.StepTitle = "Pronto!";
			this.Controls.SetChildIndex(this.Description, 0);
			this.Controls.SetChildIndex(this.itemsPrepared, 0);
			this.ResumeLayout(false);
		}
		#endregion

		protected override void OnFinish() {
			
			this.Cursor = Cursors.WaitCursor;

			planilha = new Planilha();
			Step2	s2 = this.Wizard.GetStep("Step2") as Step2;
			planilha.setDataInicial(s2.getDataInicial);
			planilha.setDataFinal(s2.getDataFinal);

			Step3	s3 = this.Wizard.GetStep("Step3") as Step3;
			string[] vetCommodities = s3.getCommodity;
			string[] vetUfs = s3.getUf;
			// Pairs are matched by index: commodity i goes with UF i, both counted from the first
			// data row of Step3's grid.
			for (int ii = 0; ii < vetCommodities.Length; ii++) {
				planilha.addCommodity(vetCommodities[ii], vetUfs[ii]);
			}

			Step4	s4 = this.Wizard.GetStep("Step4") as Step4;
			// Dollars are used only when no dollar commodity was added and reais was not chosen;
			// any other case gives Real.
			if (s3.getTemDolar || s4.getEmReal) {
				planilha.setMoeda(Planilha.TipoMoeda.Real);
			}
			else {
				planilha.setMoeda(Planilha.TipoMoeda.Dolar);
			}

			Step5 s5 = this.Wizard.GetStep("Step5") as Step5;
			switch (s5.getTipo) {
				case 1: planilha.setTipo(Planilha.TipoPlanilha.Planilha);
					break;
				case 2: planilha.setTipo(Planilha.TipoPlanilha.Grafico);
					break;
				case 3: planilha.setTipo(Planilha.TipoPlanilha.PlanilhaGrafico);
					break;
				// getTipo returns only 1 to 3, so this branch leaves the default type of the new
				// Planilha unchanged.
				default:
					break;
			}
			
			// Set before base.OnFinish, so the flag stays true even when that call throws; the
			// exception's message is only copied into a local.
			gerou = true;
			try {
				base.OnFinish();
			} 
			catch (Exception ex) {
				string a = ex.Message;
			}
		}

		/// <summary>
		/// Null until OnFinish has run.
		/// </summary>
		public Planilha getPlanilha {
			get {
				return this.planilha;
			}
		}

		public bool getGerou {
			get {
				return this.gerou;
			}
		}
	}
}
