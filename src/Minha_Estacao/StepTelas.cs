/*
 * Wizard page where the user assigns one screen from a fixed list to each numbered position of the
 * layout. Each time the page is shown, it reads the count from the StepTela page, rebuilds the
 * grid with one row per position and resets every choice to "(Nenhum)". Validation asks once, at
 * the first unassigned row, whether to fill it in, and getTelas returns the chosen names in row
 * order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Specialized;

using TSWizards;
using DevAge.Drawing;
using SourceGrid.Cells.Views;
using SourceGrid.Cells.Editors;


using Estacao.Properties;

namespace Estacao.Minha_Estacao
{
	public class StepTelas : BaseStep
	{
		private GroupBox grupo;
		private SourceGrid.Grid grade;
		private ColorDialog cxCor;
		private Cell[] padraoCom;
		/// <summary>
		/// These are the names offered in each row's combo box editor; the grid stores the chosen
		/// string, not an index into this array.
		/// </summary>
		private string[] telas = new string[] { "Agroresumo" , 
												"Análise Gráfica", 
												"CME Farelo de Soja", 
												"CME Milho", 
												"CME Óleo de Soja", 
												"CME Soja", 
												"CME Trigo", 
												"Clima & Temperatura", 
												"Últimas notícias" };
		private ErrorProvider erro;
		private HelpProvider helpProvider1;
		private ToolTip toolTip1;
		private Cell[] padraoCor;
		/// <summary>
		/// These are shared views for body cells: the commodity view styles column 1 (screen name),
		/// and the Uf view styles column 0 (position number).
		/// </summary>
		private Cell l_PropertiesCelulaCommodity,	l_PropertiesCelulaUf;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Construtor
		/// </summary>
		public StepTelas()
		{
			this.Cursor = Cursors.WaitCursor;
			
			InitializeComponent();
			
			#region Inicialização da grade

			Cell CabecalhoGrid = new Cell();
			CabecalhoGrid.Border = RectangleBorder.RectangleBlack1Width;
			CabecalhoGrid.BackColor = Color.SteelBlue;
			CabecalhoGrid.ForeColor = Color.White;
			CabecalhoGrid.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

			Cell CabecalhoLinha = new Cell();
			CabecalhoLinha.Border = RectangleBorder.NoBorder;
			CabecalhoLinha.BackColor = Color.LightGray;
			CabecalhoLinha.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

			// Viewer da tela
			l_PropertiesCelulaCommodity = new Cell();
			l_PropertiesCelulaCommodity.BackColor = Color.White;
			l_PropertiesCelulaCommodity.ForeColor = Color.Black;
			l_PropertiesCelulaCommodity.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;

			// Viewer da ordem
			l_PropertiesCelulaUf = new Cell();
			l_PropertiesCelulaUf.BackColor = Color.White;
			l_PropertiesCelulaUf.ForeColor = Color.Black;
			l_PropertiesCelulaUf.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

			// Redimensiona o grid para 1 linhas
			grade.Redim(1, 2);
			// One fixed row keeps the header in place, and every loop below skips it by starting
			// at row 1.
			grade.FixedRows = 1;
			grade.Columns[0].Width = 50;
			grade.Columns[1].Width = 300;
			
			// Define os titulos
			grade[0, 0] = new SourceGrid.Cells.ColumnHeader("Ordem");
			grade[0, 1] = new SourceGrid.Cells.ColumnHeader("Tela");

			// Define a ordem do titulo
			grade[0, 0].View = CabecalhoLinha;
			
			// Viewer da Ordem
			grade[0, 1].View = CabecalhoLinha;

			//----------------- CORES PARA CADA CELULA -------------------

			// Viewers de cor para cada tela
			padraoCor = new Cell[telas.Length];

			#endregion 
			this.Cursor = Cursors.Default;
		}	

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

		#region Código gerado pelo Windows Form Designer
		/// <summary>
		/// Método necessário para suporte do Designer - não modifique 
		/// o conteúdo deste método com o editor de códigos.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.grupo = new System.Windows.Forms.GroupBox();
			this.grade = new SourceGrid.Grid();
			this.cxCor = new System.Windows.Forms.ColorDialog();
			this.erro = new System.Windows.Forms.ErrorProvider(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.grupo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
			this.SuspendLayout();
			// 
			// Description
			// 
			this.Description.Text = "Indique os filtros de destaque para notícias recebidas."
				;
			// 
			// grupo
			// 
			this.grupo.Controls.Add(this.grade);
			this.grupo.Location = new System.Drawing.Point(24, 15);
			this.grupo.Name = "grupo";
			this.grupo.Size = new System.Drawing.Size(425, 218);
			this.grupo.TabIndex = 1;
			this.grupo.TabStop = false;
			this.grupo.Text = "Telas";
			// 
			// grade
			// 
			this.grade.BackColor = System.Drawing.Color.Transparent;
			this.grade.Location = new System.Drawing.Point(6, 19);
			this.grade.Name = "grade";
			this.grade.Size = new System.Drawing.Size(413, 193);
			this.grade.SpecialKeys = ((SourceGrid.GridSpecialKeys)(((((((SourceGrid.GridSpecialKeys.Arrows | SourceGrid.GridSpecialKeys.Tab)
				| SourceGrid.GridSpecialKeys.PageDownUp)
				| SourceGrid.GridSpecialKeys.Enter)
				| SourceGrid.GridSpecialKeys.Escape)
				| SourceGrid.GridSpecialKeys.Control)
				| SourceGrid.GridSpecialKeys.Shift)));
			this.grade.TabIndex = 51;
			// 
			// erro
			// 
			this.erro.ContainerControl = this;
			// 
			// StepTelas
			// 
			this.Controls.Add(this.grupo);
			this.Logo = global::Estacao.Properties.Resources.wizardSideLogo;
			this.Name = "StepTelas";
			this.NextStep = "Step7";
			this.PreviousStep = "StepTela";
			this.StepDescription = "Indique os filtros de destaque para notícias recebidas.";
			this.StepTitle = "Rural Network Hoje";
			this.ShowStep += new TSWizards.ShowStepEventHandler(this.Step2_ShowStep);
			this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.Step2_ValidateStep);
			this.Controls.SetChildIndex(this.grupo, 0);
			this.Controls.SetChildIndex(this.Description, 0);
			this.grupo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		// ----------------------------------------------------------
		// EVENTOS
		// ----------------------------------------------------------

		/// <summary>
		/// Evento disparado no show do step
		/// </summary>
		private void Step2_ShowStep(object sender,
									TSWizards.ShowStepEventArgs e)
		{
			// Evento disparado para inicializar o conteúdo das variaveis
			int i = 0;
			// A single editor instance, listing the names in telas, is shared by every row.
			SourceGrid.Cells.Editors.ComboBox cbOrdem = new SourceGrid.Cells.Editors.ComboBox(typeof(string), telas, true);
			// The cast relies on the wizard having registered a StepTela under this key, as
			// DemoWizard does.
			StepTela stepTela = (StepTela) Wizard.GetStep("StepTela");
			// Grade de telas
			grade.Redim(stepTela.getTelas() + 1, 2);

			for (i = 1; i <= stepTela.getTelas(); i++)
			{
				// Cabeçalho de Linha
				grade[i, 0] = new SourceGrid.Cells.Cell(i.ToString());
				grade[i, 0].View = l_PropertiesCelulaUf;
				// "(Nenhum)" is the placeholder that Step2_ValidateStep looks for, so both strings
				// must stay identical.
				grade[i, 1] = new SourceGrid.Cells.Cell("(Nenhum)");
				grade[i, 1].Editor = cbOrdem; 
				// SingleClick opens the combo box as soon as the cell is clicked.
				grade[i, 1].Editor.EditableMode = SourceGrid.EditableMode.SingleClick;
				grade[i, 1].View = l_PropertiesCelulaCommodity;
			}
		}
		/// <summary>
		/// Devolve as telas selecionadas pelo usuário
		/// </summary>
		public StringCollection getTelas
		{
			get
			{
				int numtelas = grade.Rows.Count - 1;
				StringCollection retorno = new StringCollection();
				// Faz a conversão dos itens
				for (int i = 1; i < grade.RowsCount; i++)
				{
					SourceGrid.Cells.Cell item = (SourceGrid.Cells.Cell)grade[i, 1];
					string tela = item.ToString();
					retorno.Add(item.ToString());
				}
				// Devolve o valor
				return retorno;
			}
		}
		/// <summary>
		/// Evento disparado para verificar se o step é válido
		/// </summary>
		private void Step2_ValidateStep(object sender,
										System.ComponentModel.CancelEventArgs e)
		{
			// Testa se o step é válido
			bool invalido = false;
			// Verifica se alguma tela ficou sem seleção
			for (int i = 1; i < grade.RowsCount; i++)
			{
				// Only the first unassigned row triggers the prompt; the return below ends the
				// loop whether the answer is Yes or No.
				if (grade[i, 1].ToString().Equals("(Nenhum)"))
				{
					string mensagem = "Você não selecionou uma ou mais telas para utilizar.\r\n" + 
									"Deseja fazer isso agora?";
					if (MessageBox.Show(mensagem, 
						"Telas", 
						MessageBoxButtons.YesNo, 
						MessageBoxIcon.Question).ToString().Equals("Yes"))
					{
						// Yes cancels navigation, so the user stays here to finish; No lets the
						// wizard move on with the placeholder still in place.
						e.Cancel = true;
					}
					return;
				}
			}
		}
		//------------------------------------------------------------------------
		// FIM DOS EVENTOS		    
		//------------------------------------------------------------------------
	}
}
