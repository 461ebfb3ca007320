/*
 * Wizard step where the user builds a list of commodity and UF pairs in a grid. The constructor
 * fills lstCom from the table returned by funcoes.getCommodity, with "(Nenhum)" added first.
 * Picking a commodity fills lstUf from that commodity's row. Adicionar appends a pair below the
 * two header rows, and Limpar cuts the grid back to those headers. Later steps read getCommodity,
 * getUf and getTemDolar, so what they see is whatever the grid holds when they run.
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
	/// Summary description for Step3.
	/// </summary>
	public class Step3 : TSWizards.BaseStep {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		/// 
		private System.Windows.Forms.LinkLabel lnkLimpar;
		private System.Windows.Forms.LinkLabel lnkAdicionar;
		private System.Windows.Forms.ComboBox lstUf;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox lstCom;
		private SourceGrid.Grid grade;
		private SourceGrid.Cells.Views.Cell l_PropertiesCelulaCommodity;
		private System.Windows.Forms.ErrorProvider erro;
		private SourceGrid.Cells.Views.Cell l_PropertiesCelulaUf;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Commodity table loaded in the constructor; lstCom_SelectedIndexChanged filters its
		/// default view to find the UF data of the chosen name.
		/// </summary>
		private DataTable dt = new DataTable();
		/// <summary>
		/// Becomes true once either dollar commodity is added, and stays true until Limpar resets
		/// it; Step4 and Step6 read it through getTemDolar.
		/// </summary>
		private bool dolar = false;

		public Step3() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.SideBarLogo= new Bitmap(typeof(Step1), "graficoicone.jpg");
			this.Logo = new Bitmap(typeof(Step1), "graficoicone.jpg");

            SourceGrid.Cells.Views.Cell header = new SourceGrid.Cells.Views.Cell();
            header.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
            header.BackColor = Color.SteelBlue;
            header.ForeColor = Color.White;
            header.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

			SourceGrid.Cells.Views.Cell Celula = new SourceGrid.Cells.Views.Cell();
			Celula.Border = DevAge.Drawing.RectangleBorder.NoBorder;
			Celula.BackColor = Color.LightGray;
			Celula.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

            l_PropertiesCelulaCommodity = new SourceGrid.Cells.Views.Cell();
            l_PropertiesCelulaCommodity.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
            l_PropertiesCelulaCommodity.BackColor = Color.White;
            l_PropertiesCelulaCommodity.ForeColor = Color.Black;
            l_PropertiesCelulaCommodity.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

            l_PropertiesCelulaUf = new SourceGrid.Cells.Views.Cell();
            l_PropertiesCelulaUf.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
            l_PropertiesCelulaUf.BackColor = Color.White;
            l_PropertiesCelulaUf.ForeColor = Color.Black;
            l_PropertiesCelulaUf.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            			
			// Rows 0 and 1 are headers, so data rows start at index 2; every reader of the grid
			// relies on this offset.
			this.grade.Redim(2, 2);
			this.grade.Columns[0].Width = 342;
			this.grade.Columns[1].Width = 80;


			// ---- cabeçalho da grid
			grade[0, 0] = new SourceGrid.Cells.Cell ("Análise");
			grade[0, 0].View = header;
            grade[0, 0].ColumnSpan = 2;
			
			grade[1, 0] = new SourceGrid.Cells.Cell ("Commodities");			
			grade[1, 0].View = Celula;
			

			grade[1, 1] = new SourceGrid.Cells.Cell ("UF");			
			grade[1, 1].View = Celula;

			dolar = false;
			dt = funcoes.getCommodity();
			lstCom.Items.Clear();
            // Index 0 means no commodity; the selection handler and Adicionar both treat
            // SelectedIndex 0 as no choice.
            lstCom.Items.Add("(Nenhum)");
			foreach (DataRow r in dt.Rows) {
				lstCom.Items.Add(r[1].ToString());
			}

			lstCom.SelectedIndex = 0;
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
			this.lnkLimpar = new System.Windows.Forms.LinkLabel();
			this.lnkAdicionar = new System.Windows.Forms.LinkLabel();
			this.lstUf = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lstCom = new System.Windows.Forms.ComboBox();
			this.grade = new SourceGrid.Grid();
			this.erro = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
			this.SuspendLayout();
			// 
			// Description
			// 
			this.Description.Text = "Selecione as commodities para compôr o gráfico.";
			// 
			// lnkLimpar
			// 
			this.lnkLimpar.AutoSize = true;
			this.lnkLimpar.BackColor = System.Drawing.Color.Transparent;
			this.lnkLimpar.Location = new System.Drawing.Point(229, 32);
			this.lnkLimpar.Name = "lnkLimpar";
			this.lnkLimpar.Size = new System.Drawing.Size(38, 13);
			this.lnkLimpar.TabIndex = 57;
			this.lnkLimpar.TabStop = true;
			this.lnkLimpar.Text = "&Limpar";
			this.lnkLimpar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLimpar_LinkClicked);
			// 
			// lnkAdicionar
			// 
			this.lnkAdicionar.AutoSize = true;
			this.lnkAdicionar.BackColor = System.Drawing.Color.Transparent;
			this.lnkAdicionar.Location = new System.Drawing.Point(172, 32);
			this.lnkAdicionar.Name = "lnkAdicionar";
			this.lnkAdicionar.Size = new System.Drawing.Size(51, 13);
			this.lnkAdicionar.TabIndex = 56;
			this.lnkAdicionar.TabStop = true;
			this.lnkAdicionar.Text = "A&dicionar";
			this.lnkAdicionar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAdicionar_LinkClicked);
			// 
			// lstUf
			// 
			this.lstUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstUf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lstUf.Location = new System.Drawing.Point(91, 24);
			this.lstUf.Name = "lstUf";
			this.lstUf.Size = new System.Drawing.Size(64, 21);
			this.lstUf.Sorted = true;
			this.lstUf.TabIndex = 55;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(24, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(24, 13);
			this.label2.TabIndex = 54;
			this.label2.Text = "&UF:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(24, 4);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(61, 13);
			this.label3.TabIndex = 53;
			this.label3.Text = "&Commodity:";
			// 
			// lstCom
			// 
			this.lstCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstCom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lstCom.Location = new System.Drawing.Point(91, 0);
			this.lstCom.Name = "lstCom";
			this.lstCom.Size = new System.Drawing.Size(266, 21);
			this.lstCom.Sorted = true;
			this.lstCom.TabIndex = 52;
			this.lstCom.SelectedIndexChanged += new System.EventHandler(this.lstCom_SelectedIndexChanged);
			// 
			// grade
			// 
			this.grade.BackColor = System.Drawing.Color.Transparent;
			this.grade.Location = new System.Drawing.Point(24, 51);
			this.grade.Name = "grade";
			this.grade.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;

			this.grade.SelectionMode = SourceGrid.GridSelectionMode.Row;
			this.grade.Size = new System.Drawing.Size(422, 157);
			this.grade.TabIndex = 51;
			this.grade.TabStop = true;
			this.grade.ToolTipText = "";
			// 
			// erro
			// 
			this.erro.ContainerControl = this;
			// 
			// Step3
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(228)), ((System.Byte)(234)), ((System.Byte)(247)));
			this.Controls.Add(this.lnkLimpar);
			this.Controls.Add(this.lnkAdicionar);
			this.Controls.Add(this.lstUf);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lstCom);
			this.Controls.Add(this.grade);
			this.Logo = (System.Drawing.Image)(Estacao.Properties.Resources.wizardSideLogo);
			this.Name = "Step3";
			this.NextStep = "Step4";
			this.PreviousStep = "Step2";
			this.StepDescription = "Selecione as commodities para compôr o gráfico.";
			this.StepTitle = "Commodities";
			this.ShowStep += new TSWizards.ShowStepEventHandler(this.Step3_ShowStep);
			this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.Step3_Validating);
			this.Controls.SetChildIndex(this.Description, 0);
			this.Controls.SetChildIndex(this.grade, 0);
			this.Controls.SetChildIndex(this.lstCom, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.lstUf, 0);
			this.Controls.SetChildIndex(this.lnkAdicionar, 0);
			this.Controls.SetChildIndex(this.lnkLimpar, 0);
			((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void Step3_ShowStep(object sender, TSWizards.ShowStepEventArgs e) {
			
		}

		public bool getTemDolar {
			get {
				return dolar;
			}
		}

		public string[] getCommodity {
			get {
				// Skips the two header rows: a grid of 4 rows gives an array of 2, with row 2 at
				// x[0].
				string[] x = new string[grade.RowsCount-2];
				for (int i = 2; i < grade.RowsCount; i++) {
					SourceGrid.Cells.Cell dg = (SourceGrid.Cells.Cell)grade[i, 0];
					x[i-2] = dg.ToString();
				}
				return x;
			}
		}

		public string[] getUf {
			get {
				string[] x = new string[grade.RowsCount];
				for (int i = 2; i < grade.RowsCount; i++) {
					SourceGrid.Cells.Cell dg = (SourceGrid.Cells.Cell)grade[i, 1];

					// A missing UF cell yields an empty string.
					if (dg != null) {
						x[i-2] = dg.ToString();
					}
					else {
						x[i-2] = "";
					}
				}
				return x;
			}
		}

		private void Step3_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// Only the two header rows remain, so no commodity was added; cancelling keeps the
			// wizard on this step and shows the error beside lstCom.
			if (grade.Rows.Count == 2) {
				erro.SetError(lstCom, "Selecione uma Commodity!");
				e.Cancel = true;
				return;
			}
			erro.SetError(lstCom, "");
		}

		private void lstCom_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Clearing and disabling first means "(Nenhum)", or a commodity without UFs, leaves
			// lstUf empty, so Adicionar then stores an empty UF.
			this.lstUf.Enabled = false;
			this.lstUf.Items.Clear();
			if (this.lstCom.SelectedIndex > 0) {
				string nomeCom = this.lstCom.Text;

				this.lstUf.Items.Clear();
				DataView dv = dt.DefaultView;
				dv.Sort = "nome";
				// Single quotes are doubled so that a name containing an apostrophe does not break
				// the filter expression; the first matching row is then read.
				dv.RowFilter = "nome like '" + nomeCom.Replace("'", "''") + "'";

				if (dv[0]["temuf"].ToString().Equals("True")) {
						
					// The uf field holds names separated by ';': "SP;MG" gives two items, listed
					// sorted because lstUf.Sorted is set, and the first one is selected.
					string[] vetUF = dv[0]["uf"].ToString().Split(';');
					foreach(string s in vetUF) {
						this.lstUf.Items.Add(s);
					}
					if (this.lstUf.Items.Count > 0) {
						this.lstUf.SelectedIndex = 0;
						this.lstUf.Enabled = true;
						this.lstUf.Focus();
					}
				}
			}
		}

		private void lnkAdicionar_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            // Primeiro, verificar se comodity esta adicionado
            bool temCommodity = false;
            erro.SetError(lstCom, "");

            if (this.lstCom.SelectedIndex == 0) {
                erro.SetError(lstCom, "Selecione uma commodity válida!");
                return;
            }

            // 12 rows is the 2 header rows plus 10 commodities.
            if (this.grade.RowsCount >= 12) {
                erro.SetError(lstCom, "O limite de 10 commodities foi alcançado!");
                return;
            }

			// Compares the current commodity and UF text against every row, headers included; a
			// pair counts as a duplicate only if both texts match, so the same commodity with
			// another UF is accepted.
			for (int i= 0; i < this.grade.RowsCount; i++) {
				SourceGrid.Cells.Cell dg1 = (SourceGrid.Cells.Cell)grade[i, 0];
                SourceGrid.Cells.Cell dg2 = (SourceGrid.Cells.Cell)grade[i, 1];
				if (this.lstCom.Text == dg1.ToString() && this.lstUf.Text == dg2.ToString()) {
					temCommodity = true;
				}
			}

			if (!temCommodity) {
				// Grows the grid by one row; the column widths are then set again to the
				// constructor's values.
				this.grade.Redim(grade.RowsCount+1, 2);
				this.grade.Columns[0].Width = 342;
				this.grade.Columns[1].Width = 80;
				grade[grade.RowsCount-1, 0] = new SourceGrid.Cells.Cell (this.lstCom.Text);
				grade[grade.RowsCount-1, 1] = new SourceGrid.Cells.Cell (this.lstUf.Text);
				// Only the UF cell gets a custom view; the commodity cell keeps the default.
				grade[grade.RowsCount-1, 1].View = this.l_PropertiesCelulaUf;

				if ("Dólar (Comercial)".Equals(lstCom.Text) || "Dólar PTAX".Equals(lstCom.Text))
					dolar = true;	

			}
			else {
				erro.SetError(lstCom, "Esta commodity e/ou UF já foi adicionada!");
			}
		}

		private void lnkLimpar_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			// When the index actually changes, this raises lstCom_SelectedIndexChanged, which
			// empties and disables lstUf.
			this.lstCom.SelectedIndex = 0;
			this.grade.Redim(2, 2);
			this.erro.SetError(lstCom, "");
			this.dolar = false;
		}
	}
}
