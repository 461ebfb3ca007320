/*
 * Wizard page for the agro-summary options: whether it is shown at start, whether it is filtered
 * by location, and which state to filter by. The constructor replaces the designer's list of
 * abbreviations with converted names and then loads the saved choices from config.Default. The
 * read-only properties expose the current control values to whoever reads this step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Data;
using TSWizards;
using DevAge.Drawing;
using SourceGrid;


namespace Estacao.Minha_Estacao
{
	/// <summary>
	/// Passo de configuração do agroresumo.
	/// </summary>
	public class Step5 : BaseStep
	{
		private CheckBox chkAgroresumo;
		private ComboBox lstUf;
		private CheckBox chkExibir;
		private ErrorProvider erro;
		private HelpProvider helpProvider1;
		private ToolTip toolTip1;
		private System.ComponentModel.IContainer components = null;
		private DataTable dt = new DataTable();

		#region Métodos Construtores

		public Step5()
		{
			InitializeComponent();
			// The designer's items are cleared below, and these abbreviations, each converted by
			// funcoes.uf2estado, are shown instead, so uf returns the converted name rather than
			// the abbreviation.
			string[] listaUfSigla = new string[] {"NE", "BA", "GO", "MA", "MG", "MS", "MT", "PA", "PR", "RJ", "RO", "RS", "SC", "SP", "PG"};
			string[] listaUfExtenso = new string[listaUfSigla.Length];
			for (int i = 0; i < listaUfSigla.Length; i++)
			{
				listaUfExtenso[i] = funcoes.uf2estado(listaUfSigla[i]);
			}
			lstUf.Items.Clear();
			lstUf.Items.AddRange(listaUfExtenso);
			lstUf.SelectedIndex = 0;
			//
			chkExibir.Checked = config.Default.exibirAgroresumo;
			// Atribui os valores da variavel
			chkAgroresumo.Checked = config.Default.agroresumoFiltrar;
			if (chkAgroresumo.Checked)
			{
				// The saved agroresumoUf is matched against the converted names in the list, and
				// it is applied only when filtering is on; otherwise the first entry stays
				// selected.
				lstUf.Text = config.Default.agroresumoUf;
			}
		}
		#endregion

		#region Limpar os recursos
		/// <summary>
		/// Limpar os recursos que estejam sendo usados.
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
		#endregion

		#region Código gerado pelo Windows Form Designer
		/// <summary>
		/// Método necessário para suporte do Designer - não modifique 
		/// o conteúdo deste método com o editor de códigos.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.chkAgroresumo = new System.Windows.Forms.CheckBox();
			this.lstUf = new System.Windows.Forms.ComboBox();
			this.chkExibir = new System.Windows.Forms.CheckBox();
			this.erro = new System.Windows.Forms.ErrorProvider(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
			this.SuspendLayout();
			// 
			// Description
			// 
			this.Description.Text = "Indique a situação em que a planilha fará a leitura."
				;
			// 
			// chkAgroresumo
			// 
			this.chkAgroresumo.AutoSize = true;
			this.chkAgroresumo.BackColor = System.Drawing.Color.Transparent;
			this.chkAgroresumo.Checked = true;
			this.chkAgroresumo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAgroresumo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkAgroresumo.Location = new System.Drawing.Point(40, 34);
			this.chkAgroresumo.Name = "chkAgroresumo";
			this.chkAgroresumo.Size = new System.Drawing.Size(154, 17);
			this.chkAgroresumo.TabIndex = 9;
			this.chkAgroresumo.Text = "Filtrar agroresumo pelo local";
			this.chkAgroresumo.UseVisualStyleBackColor = false;
			this.chkAgroresumo.CheckedChanged += new System.EventHandler(this.chkAgroresumo_CheckedChanged);
			// 
			// lstUf
			// 
			this.lstUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstUf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lstUf.FormattingEnabled = true;
			this.lstUf.Items.AddRange(new object[] {
            "BA",
            "GO",
            "MT",
            "MS",
            "MG",
            "PR",
            "SP",
            "TO"});
			this.lstUf.Location = new System.Drawing.Point(200, 34);
			this.lstUf.Name = "lstUf";
			this.lstUf.Size = new System.Drawing.Size(151, 21);
			this.lstUf.TabIndex = 11;
			// 
			// chkExibir
			// 
			this.chkExibir.BackColor = System.Drawing.Color.Transparent;
			this.chkExibir.Checked = true;
			this.chkExibir.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkExibir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkExibir.Location = new System.Drawing.Point(24, 0);
			this.chkExibir.Name = "chkExibir";
			this.chkExibir.Size = new System.Drawing.Size(253, 24);
			this.chkExibir.TabIndex = 12;
			this.chkExibir.Text = "E&xibir Agroresumo ao iniciar.";
			this.chkExibir.UseVisualStyleBackColor = false;
			// 
			// erro
			// 
			this.erro.ContainerControl = this;
			// 
			// Step5
			// 
			this.Controls.Add(this.chkExibir);
			this.Controls.Add(this.lstUf);
			this.Controls.Add(this.chkAgroresumo);
			this.Logo = global::Estacao.Properties.Resources.wizardSideLogo;
			this.Name = "Step5";
			this.NextStep = "Step6";
			this.PreviousStep = "Step4";
			this.StepDescription = "Indique a situação em que a planilha fará a leitura.";
			this.StepTitle = "Agro-resumo";
			this.Controls.SetChildIndex(this.Description, 0);
			this.Controls.SetChildIndex(this.chkAgroresumo, 0);
			this.Controls.SetChildIndex(this.lstUf, 0);
			this.Controls.SetChildIndex(this.chkExibir, 0);
			((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		/// <summary>
		/// Devolve valor de exibir
		/// </summary>
		public bool exibir
		{
			get
			{
				return chkExibir.Checked ;
			}
		}
		/// <summary>
		/// Devolve valor de filtrar
		/// </summary>
		public bool filtrar
		{
			get
			{
				return chkAgroresumo.Checked ;
			}
		}
		/// <summary>
		/// Devolve valor de uf
		/// </summary>
		public string uf
		{
			get
			{
				return lstUf.SelectedItem.ToString();
			}
		}

		/// <summary>
		/// chkAgroresumo starts checked in the designer, so during construction this handler runs
		/// only when the saved setting is false, and it then disables lstUf.
		/// </summary>
		private void chkAgroresumo_CheckedChanged(object sender, EventArgs e)
		{
			lstUf.Enabled = chkAgroresumo.Checked ;
		}
	}
}
