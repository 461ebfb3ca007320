/*
 * Hosts the Minha Estação setup wizard on the TSWizards base form. The designer code sets
 * Portuguese button captions, sets AllowClose to No and starts at the step keyed "Step1". The
 * LoadSteps handler registers each step page under a string key, and the steps then reach each
 * other only through those keys in NextStep and PreviousStep.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TSWizards;

namespace Estacao.Minha_Estacao
{
	/// <summary>
	/// Demo Wizard
	/// </summary>
	public class DemoWizard : TSWizards.BaseWizard
	{
		private System.ComponentModel.IContainer components = null;

		#region Construtores
		public DemoWizard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Bitmap(Type, string) reads an embedded resource scoped to DemoWizard's namespace, so
			// the image must be embedded there.
			Logo = new Bitmap(typeof(DemoWizard), "wizardSideLogo.jpg");
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.SuspendLayout();
			// 
			// wizardTop
			// 
			this.wizardTop.Size = new System.Drawing.Size(490, 64);
			// 
			// cancel
			// 
			this.cancel.Location = new System.Drawing.Point(16, 8);
			this.cancel.Text = "&Cancelar";
			// 
			// back
			// 
			this.back.Location = new System.Drawing.Point(304, 8);
			this.back.Text = "&Voltar";
			// 
			// next
			// 
			this.next.Location = new System.Drawing.Point(400, 8);
			this.next.Text = "&Próximo";
			// 
			// panelStep
			// 
			this.panelStep.BackColor = System.Drawing.SystemColors.Control;
			this.panelStep.Location = new System.Drawing.Point(0, 66);
			this.panelStep.Size = new System.Drawing.Size(490, 251);
			// 
			// BaseWizard
			//
			this.AllowClose = TSWizards.AllowClose.No;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(490, 357);
			this.FirstStepName = "Step1";
			this.Name = "DemoWizard";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Assistente Minha Estação";
			this.LoadSteps += new System.EventHandler(this.DemoWizard_LoadSteps);
			this.ResumeLayout(false);

		}
		#endregion

		// --------------------------------------------------------------------
		// EVENTOS
		// -------------------------------------------------------------------	

		private void DemoWizard_LoadSteps(object sender, System.EventArgs e)
		{
			// Evento usado para carregar os steps
			this.Cursor = Cursors.WaitCursor;
			// Each key must match FirstStepName and the NextStep and PreviousStep strings the
			// steps use, such as "StepTela", which StepTelas reads back through Wizard.GetStep.
			AddStep("Step1", new Step1());
			AddStep("StepTela", new StepTela());
			AddStep("StepTelas", new StepTelas());
			AddStep("StepTipo", new StepTipo());
			AddStep("Step2", new Step2());
			AddStep("Step3", new Step3());
			AddStep("Step4", new Step4());
			AddStep("Step5", new Step5());
			AddStep("Step6", new Step6());
			AddStep("Step7", new Step7());
			this.Cursor = Cursors.Default;			
		}
		//--------------------------------------------------------------------
		// FIM EVENTOS
		//--------------------------------------------------------------------
	}
}
