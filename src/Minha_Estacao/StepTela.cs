/*
 * Wizard page that lets the user pick a layout of four or five screens. It defaults to four, and
 * getTelas turns the radio choice into that count, which StepTelas reads each time it is shown to
 * size its grid.
 */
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
	public class StepTela : BaseStep
	{
		private System.Windows.Forms.CheckBox chkExibir;
		private RadioButton opcQuatro;
		private RadioButton opcCinco;
		private Label label1;
		private Label label2;
		private System.ComponentModel.IContainer components = null;
		private DataTable dtCommodity = new DataTable();

		#region Métodos Construtores

		public StepTela()
		{
			this.Cursor = Cursors.WaitCursor;
			InitializeComponent();
			// Sidebar images are embedded resources looked up relative to Step1's namespace.
			this.SideBarImage = new Bitmap(typeof(Step1), "wizardSide.jpg");
			this.SideBarLogo = new Bitmap(typeof(Step1), "wizardSideLogo.jpg");
			
			// Seleciona a primeira opção
			opcQuatro.Checked = true;
			// The wait cursor set before InitializeComponent is cleared here, after the default
			// choice has been made.
			this.Cursor = Cursors.Default;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StepTela));
			this.chkExibir = new System.Windows.Forms.CheckBox();
			this.opcQuatro = new System.Windows.Forms.RadioButton();
			this.opcCinco = new System.Windows.Forms.RadioButton();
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
			// 
			// opcQuatro
			// 
			this.opcQuatro.AutoSize = true;
			this.opcQuatro.Checked = true;
			this.opcQuatro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opcQuatro.Image = ((System.Drawing.Image)(resources.GetObject("opcQuatro.Image")));
			this.opcQuatro.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.opcQuatro.Location = new System.Drawing.Point(42, 24);
			this.opcQuatro.Name = "opcQuatro";
			this.opcQuatro.Size = new System.Drawing.Size(73, 77);
			this.opcQuatro.TabIndex = 0;
			this.opcQuatro.TabStop = true;
			this.opcQuatro.Text = "&4 telas";
			this.opcQuatro.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.opcQuatro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.opcQuatro.UseVisualStyleBackColor = true;
			// 
			// opcCinco
			// 
			this.opcCinco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opcCinco.Image = ((System.Drawing.Image)(resources.GetObject("opcCinco.Image")));
			this.opcCinco.Location = new System.Drawing.Point(42, 128);
			this.opcCinco.Name = "opcCinco";
			this.opcCinco.Size = new System.Drawing.Size(80, 80);
			this.opcCinco.TabIndex = 1;
			this.opcCinco.Text = "&5 telas";
			this.opcCinco.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.opcCinco.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.opcCinco.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(121, 49);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(306, 31);
			this.label1.TabIndex = 7;
			this.label1.Text = "Tenha 4 recursos na sua tela.";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(121, 152);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(306, 31);
			this.label2.TabIndex = 8;
			this.label2.Text = "Tenha 5 recursos na sua tela.";
			// 
			// StepTela
			// 
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.opcCinco);
			this.Controls.Add(this.chkExibir);
			this.Controls.Add(this.opcQuatro);
			this.Logo = global::Estacao.Properties.Resources.wizardSideLogo;
			this.Name = "StepTela";
			this.NextStep = "StepTelas";
			this.PreviousStep = "StepTipo";
			this.StepDescription = "Para iniciarmos a configuração de sua estação, escolha o tipo de configuração desej" +
    "ada.";
			this.StepTitle = "Tipo de instalação";
			this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.Step1_ValidateStep);
			this.Controls.SetChildIndex(this.opcQuatro, 0);
			this.Controls.SetChildIndex(this.chkExibir, 0);
			this.Controls.SetChildIndex(this.Description, 0);
			this.Controls.SetChildIndex(this.opcCinco, 0);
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
		/// <summary>
		/// Devolve o número de telas escolhido
		/// </summary>
		public int getTelas()
		{
			// opcCinco is the only other radio button, so any state other than opcQuatro checked
			// counts as five.
			int retorno = opcQuatro.Checked ? 4 : 5 ;
			return retorno;
		}
		//------------------------------------------------------------------------
	}
}
