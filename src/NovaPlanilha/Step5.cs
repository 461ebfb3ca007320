/*
 * Wizard step for choosing among three kinds of output: data sheet, chart, or both. getTipo turns
 * the checked radio button into 1, 2 or 3, which Step6 maps to a Planilha type. The third option
 * starts checked.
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
	/// Summary description for Step5.
	/// </summary>
	public class Step5 : TSWizards.BaseStep {
		private System.Windows.Forms.ErrorProvider erro;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.RadioButton opcTipo3;
		private System.Windows.Forms.RadioButton opcTipo1;
		private System.Windows.Forms.RadioButton opcTipo2;
		private System.ComponentModel.IContainer components = null;
		private DataTable dt = new DataTable();

		public Step5() {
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
			this.opcTipo1 = new System.Windows.Forms.RadioButton();
			this.opcTipo2 = new System.Windows.Forms.RadioButton();
			this.opcTipo3 = new System.Windows.Forms.RadioButton();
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
			// opcTipo1
			// 
			this.opcTipo1.BackColor = System.Drawing.Color.Transparent;
			this.opcTipo1.Location = new System.Drawing.Point(22, 0);
			this.opcTipo1.Name = "opcTipo1";
			this.opcTipo1.Size = new System.Drawing.Size(298, 24);
			this.opcTipo1.TabIndex = 25;
			this.opcTipo1.Text = "&Planilha de dados estatísticos";
			this.opcTipo1.UseVisualStyleBackColor = false;
			// 
			// opcTipo2
			// 
			this.opcTipo2.BackColor = System.Drawing.Color.Transparent;
			this.opcTipo2.Location = new System.Drawing.Point(22, 24);
			this.opcTipo2.Name = "opcTipo2";
			this.opcTipo2.Size = new System.Drawing.Size(286, 24);
			this.opcTipo2.TabIndex = 24;
			this.opcTipo2.Text = "&Gráfico de análise";
			this.opcTipo2.UseVisualStyleBackColor = false;
			// 
			// opcTipo3
			// 
			this.opcTipo3.BackColor = System.Drawing.Color.Transparent;
			this.opcTipo3.Checked = true;
			this.opcTipo3.Location = new System.Drawing.Point(22, 48);
			this.opcTipo3.Name = "opcTipo3";
			this.opcTipo3.Size = new System.Drawing.Size(298, 24);
			this.opcTipo3.TabIndex = 26;
			this.opcTipo3.TabStop = true;
			this.opcTipo3.Text = "Planilha de dados com estatística e gráfico de análise.";
			this.opcTipo3.UseVisualStyleBackColor = false;
			// 
			// Step5
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(228)), ((System.Byte)(234)), ((System.Byte)(247)));
			this.Controls.Add(this.opcTipo3);
			this.Controls.Add(this.opcTipo1);
			this.Controls.Add(this.opcTipo2);
			this.Logo = (System.Drawing.Image)(Estacao.Properties.Resources.wizardSideLogo);
			this.Name = "Step5";
			this.NextStep = "Step6";
			this.PreviousStep = "Step4";
			this.StepDescription = "Indique a situação em que a planilha fará a leitura.";
			this.StepTitle = "Tipo de Análise";
			this.Controls.SetChildIndex(this.Description, 0);
			this.Controls.SetChildIndex(this.opcTipo2, 0);
			this.Controls.SetChildIndex(this.opcTipo1, 0);
			this.Controls.SetChildIndex(this.opcTipo3, 0);
			((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The else branch returns 3 both when opcTipo3 is checked and when no option is checked,
		/// so the result is always 1, 2 or 3.
		/// </summary>
		public int getTipo {
			get {
				int tipo = 1;
				if (opcTipo1.Checked) tipo = 1;
				else if (opcTipo2.Checked) tipo = 2;
				else tipo = 3;

				return tipo;
			}
		}
	}
}
