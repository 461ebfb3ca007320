/*
 * News-filter page built on a SourceGrid table with one row per commodity in a fixed list. Each
 * row has a tick box, the name and a colour cell, and clicking a colour cell opens a colour dialog
 * through CellClickEvent. The constructor restores ticks and colours from
 * config.Default.noticiaFiltrarCom and noticiaFiltrarCores, matched by position. The cadernos and
 * cores properties read back ticked names and their colours in the same row order, so the two
 * collections line up index by index. Validation asks the user what to do when filtering is on but
 * nothing is ticked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Windows.Forms;

using SourceGrid.Cells.Controllers;
using SourceGrid.Cells.Views;

namespace Estacao.Minha_Estacao {
	public class Step2 : TSWizards.BaseStep
	{
		private System.Windows.Forms.GroupBox grupo;
		private System.Windows.Forms.CheckBox chkFiltrarNoticia;
		private SourceGrid.Grid grade;
		private System.Windows.Forms.ColorDialog cxCor;
		Cell[] padraoCom;
		private System.Windows.Forms.ErrorProvider erro;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.ToolTip toolTip1;
		private CheckBox chkExibir;
		/// <summary>
		/// Holds one view per commodity row, indexed by row minus one. Each colour cell needs its
		/// own view because CellClickEvent changes the view's BackColor, and a shared view, like
		/// padraoTituloTodos on the headers, would recolour every cell using it.
		/// </summary>
		Cell[] padraoCor;
		private System.ComponentModel.IContainer components = null;

		public Step2()
		{
			Cursor = Cursors.WaitCursor;
			InitializeComponent();
			Cell padraoTitulo = new Cell();
			padraoTitulo.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
			padraoTitulo.BackColor = System.Drawing.Color.SteelBlue;
			padraoTitulo.ForeColor = Color.White;
			padraoTitulo.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
			Cell padraoTituloTodos = new Cell();
			padraoTituloTodos.Border = DevAge.Drawing.RectangleBorder.NoBorder;
			padraoTituloTodos.BackColor = Color.LightGray;
			padraoTituloTodos.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
			Cell padraoDataBorder = new Cell();
			padraoDataBorder.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
			padraoDataBorder.BackColor = Color.White;
			padraoDataBorder.ForeColor = Color.Black;
			padraoDataBorder.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
			Cell padraoData = new Cell();
			padraoData.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
			padraoData.BackColor = Color.White;
			padraoData.ForeColor = Color.Black;
            padraoData.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

			chkExibir.Checked = Estacao.config.Default.exibirHoje;
			
			chkFiltrarNoticia.Checked = Estacao.config.Default.noticiaFiltrar;

			grade.Redim(1, 3);
			grade.FixedRows = 1;
			grade.Columns[0].Width = 50;
			grade.Columns[1].Width = 300;
			grade.Columns[2].Width = 40;
			grade[0, 0] = new SourceGrid.Cells.ColumnHeader("Exibir");
			grade[0, 1] = new SourceGrid.Cells.ColumnHeader("Commodity");
			grade[0, 2] = new SourceGrid.Cells.ColumnHeader("Cor");
			grade[0, 0].View = padraoTituloTodos;
			grade[0, 1].View = padraoTituloTodos;
			grade[0, 2].View = padraoTituloTodos;
			
			string[] commodity = {"Cana-de-Açúcar", "Café", "Clima", "Frango", "Leite", "Milho", "Pecuária de Corte", "Política", "Soja", "Suíno", "Trigo"};

			padraoCor = new Cell[commodity.Length];

			grade.Redim(commodity.Length + 1, 3);
			CellClickEvent evento = new CellClickEvent();
			// Row 0 is the fixed header, so commodity names are read at linha - 1; row 3 is
			// "Clima".
			for (int linha = 1; linha <= commodity.Length; linha++) {
				int index = -1;
				// Saved ticks and colours are used only when filtering was on. Otherwise every row
				// starts unticked and silver.
				if (Estacao.config.Default.noticiaFiltrar) {
					if (Estacao.config.Default.noticiaFiltrarCom != null) {
						for (int g = 0; g < Estacao.config.Default.noticiaFiltrarCom.Count; g++) {
							string combo = Estacao.config.Default.noticiaFiltrarCom[g] + ";" + commodity[linha -1];
							// index is the commodity's position in the saved list, which is also
							// where its colour sits in noticiaFiltrarCores. Saved ["Soja", "Café"]
							// gives "Café" index 1 and colour noticiaFiltrarCores[1].
							if (Estacao.config.Default.noticiaFiltrarCom[g].Equals(commodity[linha - 1])) {
								index = g;
								break;
							}
						}
					}
				}
				grade[linha, 0] = new SourceGrid.Cells.CheckBox(null, (index > -1));
				grade[linha, 1] = new SourceGrid.Cells.Cell(commodity[linha -1]);
				padraoCor[linha -1] = new Cell();
				padraoCor[linha -1].BackColor = (index > -1 ? funcoes.TextoARGBParaCor(Estacao.config.Default.noticiaFiltrarCores[index]) : System.Drawing.Color.Silver);
				padraoCor[linha -1].ForeColor = System.Drawing.Color.White;
				padraoCor[linha -1].TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
				grade[linha, 2] = new SourceGrid.Cells.Cell("");
				grade[linha, 2].View = padraoCor[linha - 1]; ;
				// One controller instance serves every colour cell. It works only through the
				// sender context, so it keeps no per-cell state.
				grade[linha, 2].AddController(evento);						
			}
			Cursor = Cursors.Default;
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
			this.components = new System.ComponentModel.Container();
			this.grupo = new System.Windows.Forms.GroupBox();
			this.grade = new SourceGrid.Grid();
			this.chkFiltrarNoticia = new System.Windows.Forms.CheckBox();
			this.cxCor = new System.Windows.Forms.ColorDialog();
			this.erro = new System.Windows.Forms.ErrorProvider(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.chkExibir = new System.Windows.Forms.CheckBox();
			this.grupo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
			this.SuspendLayout();
			// 
			// Description
			// 
			this.Description.Text = "Indique os filtros de destaque para notícias recebidas.";
			// 
			// grupo
			// 
			this.grupo.Controls.Add(this.grade);
			this.grupo.Location = new System.Drawing.Point(24, 45);
			this.grupo.Name = "grupo";
			this.grupo.Size = new System.Drawing.Size(425, 188);
			this.grupo.TabIndex = 1;
			this.grupo.TabStop = false;
			this.grupo.Text = "Filtros";
			// 
			// grade
			// 
			this.grade.BackColor = System.Drawing.Color.Transparent;
			this.grade.Location = new System.Drawing.Point(6, 19);
            this.grade.Name = "grade";
			this.grade.Size = new System.Drawing.Size(413, 163);
			this.grade.SpecialKeys = ((SourceGrid.GridSpecialKeys)((((((SourceGrid.GridSpecialKeys.Arrows | SourceGrid.GridSpecialKeys.Tab) 
			    | SourceGrid.GridSpecialKeys.PageDownUp) 
			    | SourceGrid.GridSpecialKeys.Enter) 
			    | SourceGrid.GridSpecialKeys.Escape) 
			    | SourceGrid.GridSpecialKeys.Control) 
			    | SourceGrid.GridSpecialKeys.Shift));
			this.grade.TabIndex = 51;
			// 
			// chkFiltrarNoticia
			// 
			this.chkFiltrarNoticia.BackColor = System.Drawing.Color.Transparent;
			this.chkFiltrarNoticia.Checked = true;
			this.chkFiltrarNoticia.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFiltrarNoticia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkFiltrarNoticia.Location = new System.Drawing.Point(24, 22);
			this.chkFiltrarNoticia.Name = "chkFiltrarNoticia";
			this.chkFiltrarNoticia.Size = new System.Drawing.Size(253, 24);
			this.chkFiltrarNoticia.TabIndex = 1;
			this.chkFiltrarNoticia.Text = "&Desejo filtrar notícias por commodity.";
			this.chkFiltrarNoticia.UseVisualStyleBackColor = false;
			this.chkFiltrarNoticia.CheckedChanged += new System.EventHandler(this.chkFiltrarNoticia_CheckedChanged);
			// 
			// erro
			// 
			this.erro.ContainerControl = this;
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
			this.chkExibir.TabIndex = 0;
			this.chkExibir.Text = "E&xibir Campo Digital Hoje ao iniciar.";
			this.chkExibir.UseVisualStyleBackColor = false;
			// 
			// Step2
			//
			this.Controls.Add(this.chkFiltrarNoticia);
			this.Controls.Add(this.chkExibir);
			this.Controls.Add(this.grupo);
			this.Logo = ((System.Drawing.Image)(global::Estacao.Properties.Resources.wizardSideLogo));
			this.Name = "Step2";
			this.NextStep = "Step3";
			this.PreviousStep = "StepTipo";
			this.StepDescription = "Indique os filtros de destaque para notícias recebidas.";
			this.StepTitle = "Campo Digital Hoje";
			this.ShowStep += new TSWizards.ShowStepEventHandler(this.Step2_ShowStep);
			this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.Step2_ValidateStep);
            this.Controls.SetChildIndex(this.grupo, 0);
            this.Controls.SetChildIndex(this.Description, 0);
            this.Controls.SetChildIndex(this.chkExibir, 0);
            this.Controls.SetChildIndex(this.chkFiltrarNoticia, 0);
            this.grupo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion

		private void Step2_ShowStep(object sender, TSWizards.ShowStepEventArgs e)
		{
		}

		private void chkFiltrarNoticia_CheckedChanged(object sender, System.EventArgs e)
		{
			// Disabling the group box also disables the grid inside it. Unchecking clears any
			// error left by validation.
			grupo.Enabled = chkFiltrarNoticia.Checked;
			if (!chkFiltrarNoticia.Checked)
				erro.SetError(chkFiltrarNoticia, "");
		}

		public bool exibir {
			get {
				return chkExibir.Checked;
			}
		}

		public bool filtrar {
			get {
				return chkFiltrarNoticia.Checked;
			}
		}

		public StringCollection cadernos {
			get {
				int total = grade.Rows.Count - 1;
				StringCollection retorno = new StringCollection();
				// Starts at 1 to skip the header row. The cast works because column 0 holds only
				// SourceGrid CheckBox cells; Checked is a nullable bool read with .Value.
				for (int r = 1; r < grade.RowsCount; r++) {
					SourceGrid.Cells.CheckBox chk = (SourceGrid.Cells.CheckBox)grade[r, 0];
					if (chk.Checked.Value) {
						SourceGrid.Cells.Cell cel = (SourceGrid.Cells.Cell)grade[r, 1];
						string cel2 = cel.ToString();
						retorno.Add(cel.ToString());
					}
				}
				return retorno; 
			}
		}
		public StringCollection cores {		
			get {
				StringCollection retorno = new StringCollection();
				for (int r = 1; r < grade.RowsCount; r++) {
					SourceGrid.Cells.CheckBox chk = (SourceGrid.Cells.CheckBox)grade[r, 0];
					if (chk.Checked.Value) {
						SourceGrid.Cells.Cell cel = (SourceGrid.Cells.Cell)grade[r, 2];
						// The colour comes from the row's own view and is turned into text with
						// corParaTextoARGB. The constructor reads it back with TextoARGBParaCor.
						retorno.Add(funcoes.corParaTextoARGB(cel.View.BackColor));
					}
				}
				return retorno;
			}
		}
		
		private void Step2_ValidateStep(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool marcado = false;
			// The scan stops at the first ticked row, because one is enough to pass.
			for (int r = 1; r < grade.RowsCount; r++) {
				SourceGrid.Cells.CheckBox chk = (SourceGrid.Cells.CheckBox)grade[r, 0];
				if (chk.Checked.Value == true) {
					marcado = true;
					break;
				}
			}
			// Yes cancels leaving the page and flags the checkbox. No clears the error and turns
			// filtering off, so filtrar returns false and the wizard moves on.
			if (chkFiltrarNoticia.Checked && !marcado) {
				string str = "Você não selecionou nenhuma commodity para utilizar o filtro.\r\nDeseja fazer isso agora?";
				if (MessageBox.Show(str, "Filtro", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString().Equals("Yes")) {
					erro.SetError(chkFiltrarNoticia, "Selecione uma commodity.");
					e.Cancel = true;
				} else {
					erro.SetError(chkFiltrarNoticia, "");
					chkFiltrarNoticia.Checked = false;
				}
			}					  
		}
	}
	/// <summary>
	/// Cell controller that opens a colour dialog preset to the clicked cell's current colour. When
	/// the user confirms, it writes the new colour to that cell's view and refreshes the grid so
	/// the change is repainted. Cancel changes nothing.
	/// </summary>
	public class CellClickEvent : SourceGrid.Cells.Controllers.ControllerBase {
		public override void OnClick(SourceGrid.CellContext sender, EventArgs e) {
			base.OnClick(sender,
				e);
			ColorDialog cxCor = new ColorDialog();
			cxCor.FullOpen = true;
			cxCor.AllowFullOpen = true;
			cxCor.Color = sender.Cell.View.BackColor;
			if (cxCor.ShowDialog() != DialogResult.Cancel) {
				// The colour is written only if it changed, but the grid is refreshed after any
				// confirmed choice.
				if (cxCor.Color != sender.Cell.View.BackColor) {
					sender.Cell.View.BackColor = cxCor.Color;
				}
				sender.Grid.Refresh();
			}
		}
	}
}
