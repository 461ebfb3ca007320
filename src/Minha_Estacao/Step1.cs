/*
 * Welcome page of the Minha Estação wizard. Its checkbox always stores the opposite of its state
 * in config.Default.meExibirBemVindo. When that setting is false, showing the page jumps straight
 * to "StepTipo". The wait cursor set in the constructor is reset only by the show handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Estacao.Minha_Estacao {
	public class Step1 : TSWizards.BaseExteriorStep
	{
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkExibir;
		private System.ComponentModel.IContainer components = null;
		private DataTable dtCommodity = new DataTable();

		public Step1()
		{
			Cursor = Cursors.WaitCursor;
			InitializeComponent();
			SideBarImage = new Bitmap(typeof(Step1), "wizardSide.jpg");
			SideBarLogo = new Bitmap(typeof(Step1), "wizardSideLogo.jpg");
			// The box means "do not show again", so it is loaded as the negation of the stored
			// flag.
			chkExibir.Checked = !Estacao.config.Default.meExibirBemVindo;
		}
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
		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.chkExibir = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// Description
			// 
			this.Description.Size = new System.Drawing.Size(312, 48);
			this.Description.Text = "Bem-vindo ao assistente Minha Estação!";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(280, 89);
			this.label2.TabIndex = 3;
			this.label2.Text = "Use este assistente, para personalizar sua estaçao de trabalho.\r\nLeia com atenção" +
				" e marque as opções que lhe parecerem melhores.";
			// 
			// chkExibir
			// 
			this.chkExibir.AutoSize = true;
			this.chkExibir.Checked = true;
			this.chkExibir.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkExibir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.chkExibir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkExibir.Location = new System.Drawing.Point(27, 239);
			this.chkExibir.Name = "chkExibir";
			this.chkExibir.Size = new System.Drawing.Size(183, 17);
			this.chkExibir.TabIndex = 4;
			this.chkExibir.Text = "&Não exibir este janela novamente.";
			this.chkExibir.UseVisualStyleBackColor = true;
			this.chkExibir.CheckedChanged += new System.EventHandler(this.chkExibir_CheckedChanged);
			// 
			// Step1
			// 
			this.Controls.Add(this.label2);
			this.Controls.Add(this.chkExibir);
			this.Logo = ((System.Drawing.Image)(global::Estacao.Properties.Resources.wizardSideLogo));
			this.Name = "Step1";
			this.NextStep = "StepTipo";
			this.StepDescription = "Bem-vindo ao assistente Minha Estação!";
			this.StepTitle = "Bem-vindo";
			this.ShowStep += new TSWizards.ShowStepEventHandler(this.Step1_ShowStep);
			this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.Step1_ValidateStep);
            this.Controls.SetChildIndex(this.chkExibir, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.Description, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

		private void Step1_ValidateStep(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void chkExibir_CheckedChanged(object sender, System.EventArgs e)
		{
			Estacao.config.Default.meExibirBemVindo = !chkExibir.Checked;
		}

		private void Step1_ShowStep(object sender, TSWizards.ShowStepEventArgs e)
		{
			if (!Estacao.config.Default.meExibirBemVindo)
				Wizard.MoveTo("StepTipo");
			Cursor = Cursors.Default;
		}
	}
}
