/*
 * Shows the wizard's welcome page and skips it when the user has turned it off. The checkbox holds
 * the inverse of config.Default.meExibirBemVindo. Ticking it clears the setting through
 * chkExibir_CheckedChanged. When the setting is false, Step1_ShowStep moves straight to "Step2".
 * The wait cursor set in the constructor is reset when the page is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using TSWizards;


namespace Estacao.NovaPlanilha
{
	public class Step1 : BaseExteriorStep
	{
		#region Field Definition
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkExibir;
		private System.ComponentModel.IContainer components = null;
		#endregion 

        #region Variables
        private DataTable dtCommodity = new DataTable();
			
        #endregion

        #region Constructor
		public Step1()
		{
            this.Cursor = Cursors.WaitCursor;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            try
            {
                // The bitmap is loaded as a resource relative to Step1's namespace. Any failure is
                // swallowed, so the Logo set in InitializeComponent is kept.
                base.SideBarLogo = new Bitmap(typeof(Step1), "graficoicone.jpg");
                base.Logo = new Bitmap(typeof(Step1), "graficoicone.jpg");
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }

            // A ticked box means "don't show again", which is why the value is negated. Changing
            // the box here can raise CheckedChanged, but that only writes the same value back.
            chkExibir.Checked = !config.Default.meExibirBemVindo;
		}
		#endregion

        #region Dispose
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
		#endregion

        #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label2 = new System.Windows.Forms.Label();
            this.chkExibir = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // Description
            // 
            this.Description.BackColor = System.Drawing.Color.Transparent;
            this.Description.Size = new System.Drawing.Size(312, 48);
            this.Description.Text = "Bem-vindo ao assistente Análise Gráfico!";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(280, 89);
            this.label2.TabIndex = 3;
            this.label2.Text = "Use este assistente, para personalizar sua análise gráfica.\r\nLeia com atenção e m" +
                "arque as opções que lhe parecerem melhores.";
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
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(234)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkExibir);
            this.Logo = global::Estacao.Properties.Resources.wizardSideLogo;
            this.Name = "Step1";
            this.NextStep = "Step2";
            this.StepDescription = "Bem-vindo ao assistente Análise Gráfico!";
            this.StepTitle = "Bem-vindo ao Assistente de Análise Gráfica";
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
            config.Default.meExibirBemVindo = !chkExibir.Checked;
        }

        #region ShowStep Event
        private void Step1_ShowStep(object sender, TSWizards.ShowStepEventArgs e)
        {
            if (!config.Default.meExibirBemVindo)
            {
                // This runs every time the page is shown, so while the setting is false, Back
                // never comes to rest on this page.
                Wizard.MoveTo("Step2");
            }

            // Restores the cursor that the constructor set to WaitCursor.
            this.Cursor = Cursors.Default;
		}
        #endregion

	}
}
