/*
 * Wizard step for choosing whether values are read in reais or converted to dollars. When it is
 * shown, it checks Step3's dollar flag: if a dollar commodity was added, the dollar option is
 * disabled and reais is forced. getEmReal reports the choice to Step6.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SourceGrid.Cells.Editors;
using System.Data;
using TSWizards;

namespace Estacao.NovaPlanilha {
	/// <summary>
	/// Summary description for Step4.
	/// </summary>
	public class Step4 : TSWizards.BaseStep {
		private System.Windows.Forms.ErrorProvider erro;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.RadioButton opcMoeda1;
		private System.Windows.Forms.RadioButton opcMoeda2;
		private System.ComponentModel.IContainer components = null;
		private DataTable dt = new DataTable();

		public Step4() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.SideBarLogo= new Bitmap(typeof(Step1), "graficoicone.jpg");
			this.Logo = new Bitmap(typeof(Step1), "graficoicone.jpg");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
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
			this.components = new System.ComponentModel.Container();
			this.erro = new System.Windows.Forms.ErrorProvider(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.opcMoeda1 = new System.Windows.Forms.RadioButton();
			this.opcMoeda2 = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
			this.SuspendLayout();
			// 
			// Description
			// 
			this.Description.Text = "Indique a situação em que a planilha fará a leitura.";
			// 
			// erro
			// 
			this.erro.ContainerControl = this;
			// 
			// opcMoeda1
			// 
			this.opcMoeda1.BackColor = System.Drawing.Color.Transparent;
			this.opcMoeda1.Checked = true;
			this.opcMoeda1.Location = new System.Drawing.Point(24, 0);
			this.opcMoeda1.Name = "opcMoeda1";
			this.opcMoeda1.Size = new System.Drawing.Size(176, 24);
			this.opcMoeda1.TabIndex = 23;
			this.opcMoeda1.TabStop = true;
			this.opcMoeda1.Text = "Valores em &reais (R$).";
			this.opcMoeda1.UseVisualStyleBackColor = false;
			// 
			// opcMoeda2
			// 
			this.opcMoeda2.BackColor = System.Drawing.Color.Transparent;
			this.opcMoeda2.Location = new System.Drawing.Point(24, 24);
			this.opcMoeda2.Name = "opcMoeda2";
			this.opcMoeda2.Size = new System.Drawing.Size(216, 24);
			this.opcMoeda2.TabIndex = 22;
			this.opcMoeda2.Text = "Valores convertidos em &dólar (US$).";
			this.opcMoeda2.UseVisualStyleBackColor = false;
			// 
			// Step4
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(228)), ((System.Byte)(234)), ((System.Byte)(247)));
			this.Controls.Add(this.opcMoeda1);
			this.Controls.Add(this.opcMoeda2);
			this.Logo = (System.Drawing.Image)(Estacao.Properties.Resources.wizardSideLogo);
			this.Name = "Step4";
			this.NextStep = "Step5";
			this.PreviousStep = "Step3";
			this.StepDescription = "Indique a situação em que a planilha fará a leitura.";
			this.StepTitle = "Opções de moeda";
			this.ShowStep += new TSWizards.ShowStepEventHandler(this.Step4_ShowStep);
			this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.Step4_ValidateStep);
			this.Controls.SetChildIndex(this.Description, 0);
			this.Controls.SetChildIndex(this.opcMoeda2, 0);
			this.Controls.SetChildIndex(this.opcMoeda1, 0);
			((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void Step4_ShowStep(object sender, TSWizards.ShowStepEventArgs e) {
			// Looks up the step registered as "Step3"; its flag reflects the grid as it stands
			// now, so going back and clearing it re-enables the dollar option the next time this
			// step is shown.
			Step3 s3 = this.Wizard.GetStep("Step3") as Step3;
			opcMoeda2.Enabled = !s3.getTemDolar;

			if (s3.getTemDolar) {
				opcMoeda1.Checked = true;
			}
		}


		/// <summary>
		/// True when reais is chosen; Step6 also uses reais whenever Step3 holds a dollar
		/// commodity, whatever this returns.
		/// </summary>
		public bool getEmReal {
			get {
				return opcMoeda1.Checked;
			}
		}

		private void Step4_ValidateStep(object sender, System.ComponentModel.CancelEventArgs e) {
		
		}
	
	}
}
