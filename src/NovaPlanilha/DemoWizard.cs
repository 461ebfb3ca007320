/*
 * Builds a six-page wizard window, gives it logo and sidebar images from embedded resources, and
 * registers Step1 to Step6 when the wizard raises LoadSteps. Navigation starts at "Step1" through
 * FirstStepName, and each page names the page that follows it. The outcome is read through two
 * properties that find the page registered as "Step6" and pass on its values. Those properties
 * rely on LoadSteps having run first.
 */
#region using
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using TSWizards;
using Ascend.Windows.Forms;
using Estacao.NovaPlanilha;
#endregion
namespace Estacao.NovaPlanilha
{
	/// <summary>
	/// Summary description for DemoWizard.
	/// </summary>
	public class DemoWizard : BaseWizard
	{
		#region Field Definition
        private Planilha planilha;

        private System.ComponentModel.IContainer components = null;
		#endregion
        #region Constructor
		public DemoWizard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            
			// Manifest resource names are the default namespace plus the file name, so renaming
			// either the image or the namespace changes the string this lookup needs.
			this.SideBarLogo = Image.FromStream( System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Estacao.NovaPlanilha.graficoicone.jpg") );
			this.Logo = Image.FromStream( System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Estacao.NovaPlanilha.graficoicone.jpg") );
			this.SideBarImage = Image.FromStream( System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Estacao.NovaPlanilha.wizardSideGrafico.jpg") );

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
			this.SuspendLayout();
			// 
			// wizardTop
			// 
			this.wizardTop.Size = new System.Drawing.Size(490, 64);
			// 
			// cancel
			// 
			this.cancel.Location = new System.Drawing.Point(22, 8);
			this.cancel.Text = "&Cancelar";
			// 
			// back
			// 
			this.back.Location = new System.Drawing.Point(286, 8);
			this.back.Text = "&Voltar";
			// 
			// next
			// 
			this.next.Location = new System.Drawing.Point(390, 8);
			// 
			// panelStep
			// 
			this.panelStep.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(228)), ((System.Byte)(234)), ((System.Byte)(247)));
			this.panelStep.Location = new System.Drawing.Point(0, 66);
			this.panelStep.Size = new System.Drawing.Size(490, 251);
			// 
			// AllowClose
			// 
			this.AllowClose = TSWizards.AllowClose.Yes;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(228)), ((System.Byte)(234)), ((System.Byte)(247)));
			this.ClientSize = new System.Drawing.Size(490, 357);
			this.FirstStepName = "Step1";
			this.Name = "DemoWizard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Assistente de Análise Gráfica";
			this.LoadSteps += new System.EventHandler(this.DemoWizard_LoadSteps);
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// InitializeComponent attaches this handler. The names given here must match FirstStepName
        /// and each page's NextStep string (Step1 points to "Step2"), or navigation cannot find the
        /// page.
        /// </summary>
        private void DemoWizard_LoadSteps(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;     
            this.AddStep("Step1", new Estacao.NovaPlanilha.Step1());
            this.AddStep("Step2", new Estacao.NovaPlanilha.Step2());
            this.AddStep("Step3", new Estacao.NovaPlanilha.Step3());
            this.AddStep("Step4", new Estacao.NovaPlanilha.Step4());
            this.AddStep("Step5", new Estacao.NovaPlanilha.Step5());
            this.AddStep("Step6", new Estacao.NovaPlanilha.Step6());

            this.Cursor = Cursors.Default;
        }

        public Planilha getPlanilha
        {
            get
            {
                // The page is found by its registered name and cast with "as", so this works only
                // with the Step6 instance added in DemoWizard_LoadSteps.
                Estacao.NovaPlanilha.Step6 passoFinal = this.GetStep("Step6") as Estacao.NovaPlanilha.Step6;
                return passoFinal.getPlanilha;
            }
        }

        public bool getGerou
        {
            get
            {
                Estacao.NovaPlanilha.Step6 passoFinal = this.GetStep("Step6") as Estacao.NovaPlanilha.Step6;
                return passoFinal.getGerou;
            }
        }

	}
}
