/*
 * Wizard page that chooses between a basic and an advanced setup and routes the wizard to match:
 * basic goes next to StepTela, advanced to Step2. The choice is held in opcBasica and read back
 * through getTipoBasico. The constructor and the CheckedChanged handler turn it into NextStep.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using TSWizards;
using DevAge.Drawing;
using SourceGrid.Cells.Views;
using SourceGrid.Cells.Editors;


using Estacao.Properties;

namespace Estacao.Minha_Estacao
{
	public class StepTipo : BaseStep
	{
		private RadioButton opcBasica;
		private RadioButton radioButton2;
		private Label label1;
		private Label label2;
		private System.ComponentModel.IContainer components = null;
		private DataTable dtCommodity = new DataTable();

		#region Métodos Construtores

		public StepTipo()
		{
			this.Cursor = Cursors.WaitCursor;
			InitializeComponent();
			this.SideBarImage = new Bitmap(typeof(Step1), "wizardSide.jpg");
			this.SideBarLogo = new Bitmap(typeof(Step1), "wizardSideLogo.jpg");
			
			// Seleciona a primeira opção
			opcBasica.Checked = true;
			// The designer sets NextStep to "Step2" and checks opcBasica before wiring
			// CheckedChanged, and the line above changes nothing, so the handler has not run; the
			// basic route must be set here.
			this.NextStep = "StepTela";
		}
		#endregion

		/// <summary>
		/// Limpar os recursos que estejam sendo usados.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.opcBasica = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Description
			// 
			this.Description.Size = new System.Drawing.Size(312, 48);
			this.Description.Text = "Para iniciarmos a configuração de sua estação, escolha o tipo de configuração desej" +
    "ada.";
			// 
			// opcBasica
			// 
			this.opcBasica.AutoSize = true;
			this.opcBasica.Checked = true;
			this.opcBasica.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opcBasica.Location = new System.Drawing.Point(42, 50);
			this.opcBasica.Name = "opcBasica";
			this.opcBasica.Size = new System.Drawing.Size(130, 17);
			this.opcBasica.TabIndex = 5;
			this.opcBasica.TabStop = true;
			this.opcBasica.Text = "Básica (recomendada)";
			this.opcBasica.UseVisualStyleBackColor = true;
			this.opcBasica.CheckedChanged += new System.EventHandler(this.opcBasica_CheckedChanged);
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton2.Location = new System.Drawing.Point(42, 117);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(73, 17);
			this.radioButton2.TabIndex = 6;
			this.radioButton2.Text = "Avançada";
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(60, 83);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(365, 31);
			this.label1.TabIndex = 7;
			this.label1.Text = "Defina facilmente o leiaute e melhore sua experiência  na estação de trabalho.";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(60, 154);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(365, 31);
			this.label2.TabIndex = 8;
			this.label2.Text = "Selecione as opções para um nível mais amplo de personalização de sua estação de " +
    "trabalho.";
			// 
			// StepTipo
			// 
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.radioButton2);
			this.Controls.Add(this.opcBasica);
			this.Logo = global::Estacao.Properties.Resources.wizardSideLogo;
			this.Name = "StepTipo";
			this.NextStep = "Step2";
			this.PreviousStep = "Step1";
			this.StepDescription = "Para iniciarmos a configuração de sua estação, escolha o tipo de configuração desej" +
    "ada.";
			this.StepTitle = "Tipo de instalação";
			this.ShowStep += new TSWizards.ShowStepEventHandler(this.StepTipo_ShowStep);
			this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.Step1_ValidateStep);
			this.Controls.SetChildIndex(this.opcBasica, 0);
			this.Controls.SetChildIndex(this.Description, 0);
			this.Controls.SetChildIndex(this.radioButton2, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		// ----------------------------------------------------------
		// EVENTOS
		// ----------------------------------------------------------

		private void Step1_ValidateStep(object sender,
										System.ComponentModel.CancelEventArgs e)
		{
			// Evento usado para validar as informações do step
		}

		private void opcBasica_CheckedChanged(object sender, EventArgs e)
		{
			// The two radio buttons share one container, so opcBasica becoming unchecked means
			// Avançada was chosen.
			if (opcBasica.Checked)
			{
				this.NextStep = "StepTela";
			}
			else
			{
				this.NextStep = "Step2";
			}
		}
		private void StepTipo_ShowStep(object sender,
									   TSWizards.ShowStepEventArgs e)
		{
			// This restores the wait cursor set in the constructor, which stays in place until the
			// page is shown.
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Devolve valor informando se o tipo é básico
		/// </summary>
		public bool getTipoBasico()
		{
			return opcBasica.Checked;
		}
		//------------------------------------------------------------------------
	}
}
