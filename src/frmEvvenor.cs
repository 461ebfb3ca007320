/*
 * Shows a two-part price grid read from the evvenor web service and keeps it live. dsrGrade asks
 * the service with the text of lstEstado. It then lays out a price table, with title, subtitle,
 * header and one row per record, and below a blank row a table of percent changes, colored green,
 * red or blue by the sign of each change. lstEstado_Click is also run by the one-minute timer and
 * by Load when filtering is configured; it rebuilds the grid, resets the highlight state and
 * starts both timers. animacao_Tick then paints a random price row gold through animar, which
 * first restores the previous row from colors saved in linha4 to linha10 and ultLin.
 */
#region Using Directives
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SourceGrid;

#endregion

namespace Estacao
{
	public partial class frmEvvenor : GradientForm
	{
		/// <summary>
		/// Parent window, set in Load. Activated, FormClosing and every status message use it, so
		/// it must be set before any of them run.
		/// </summary>
		private frmMain pai = null;
		/// <summary>
		/// Tab page that stands for this form in the parent; the same object is added on load,
		/// activated on activation and removed on closing.
		/// </summary>
		private Boot.UI.SimpleTabPage tp;
		/// <summary>
		/// String form of the background that columns 4 to 10 of the gold row had before animar
		/// painted it, one field per column from linha4 to linha10, as Color.ToString gives it,
		/// e.g. "Color [Red]". The value "nada" means nothing is saved, and animar then leaves that
		/// column alone.
		/// </summary>
		public string linha4;
		public string linha5;
		public string linha6;
		public string linha7;
		public string linha8;
		public string linha9;
		public string linha10;
		/// <summary>
		/// Wraps atualizar, which only repaints, in the delegate type declared by
		/// frmFechamentoCbot, so it can be passed wherever that type is expected.
		/// </summary>
		public frmFechamentoCbot.DelegateAtualizar delegateatualizar;
		/// <summary>
		/// One past the last row of the price table. Data rows start at 3, so n records give n + 3.
		/// It is the exclusive upper bound for the random row, and a value of 3 or less turns the
		/// animation off.
		/// </summary>
		public int TotalLinAnim = 0;
		/// <summary>
		/// Row that animar painted last and restores on its next call; it is set back to 3, the
		/// first data row, after each rebuild.
		/// </summary>
		public int ultLin = 3;

		public frmEvvenor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//initialize default span value
			SourceGrid.Grid.MaxSpan = 20;

			tp = new Boot.UI.SimpleTabPage();
			tp.BackColor = Color.FromArgb(213,226,242);
			tp.Name = "frmEvveNor";
			tp.Text = "Evvenor";
			// Only entry in the selection menu; picking it copies its text to lstEstado, which is
			// sent to the service as the action.
			menuEstado.Items.Add("JBSS3");

			delegateatualizar = new frmFechamentoCbot.DelegateAtualizar(atualizar);
		}

		/// <summary>
		/// Fetches the data set for acao and rebuilds grade from scratch, so all cells and views
		/// are replaced, including any gold highlight. Record layout used: dr[0] company name,
		/// dr[1] a value put in the zero-width column 2, dr[2] last close, dr[3] previous close,
		/// dr[4] to dr[9] the values under the headers 15 days to 3 years, dr[10], and a column
		/// valor0 that every value is compared against.
		/// </summary>
		private void dsrGrade(string acao)
		{
			Estacao.wsEvvenor.evvenor ws = new Estacao.wsEvvenor.evvenor();
			DataSet ds=null;
			// The loop ends only with a data set; a failing call leaves through the catch before
			// the grid is touched.
			while (ds==null)
			{
				try
				{
					ds = ws.EvveNor(acao);
				}
				catch
				{
					// No answer: the grid keeps what it shows and the share button tells why; the
					// minute timer asks again.
					erro.SetError(lstEstado, "Não foi possível ler as agroações. Verifique sua conexão com a internet e tente novamente.");
					ws.Dispose();
					return;
				}
			}
			ws.Dispose();

			// Only the first table of the result is read.
			DataTable dt = ds.Tables[0];
			//TUDO ISSO PODE SER CONTROLADO NO DESIGNER - COMANDO REDIM
			int colunas = 9 + 3;
			// Three fixed rows (title, subtitle, header) above one row per record. The 12 columns
			// hold the row number, the company, the hidden column, value columns 3 to 10, and
			// column 11 for the chart icon.
			int linhas = 3 + dt.Rows.Count;

			// Rows and Columns selection
			grade.SelectionMode = GridSelectionMode.Row;
			
			// Sized for the price table only; the percent table is added by a second Redim further
			// down.
			grade.Redim(linhas, colunas);

			DevAge.Drawing.BorderLine gridBorder = new DevAge.Drawing.BorderLine(Color.LightGray, 1.0f);
			DevAge.Drawing.RectangleBorder b = new DevAge.Drawing.RectangleBorder(gridBorder, DevAge.Drawing.BorderLine.NoBorder, DevAge.Drawing.BorderLine.NoBorder, DevAge.Drawing.BorderLine.NoBorder);

			DevAge.Drawing.BorderLine gridBorder2 = new DevAge.Drawing.BorderLine(Color.LightGray, 0.5f);
			DevAge.Drawing.RectangleBorder b2 = new DevAge.Drawing.RectangleBorder(gridBorder2, gridBorder2, gridBorder2, gridBorder2);
			//SELEÇÃO
			grade.Selection.BackColor = Color.FromArgb(80, 255,213,144);
			grade.Selection.Border.SetColor(Color.FromArgb(242,149,54));

			//PEN - CONFIGURA O FUNDO
			SourceGrid.Cells.Views.ColumnHeader cvcolunas = new SourceGrid.Cells.Views.ColumnHeader();
			DevAge.Drawing.VisualElements.ColumnHeader myBackgroundHeader = new DevAge.Drawing.VisualElements.ColumnHeader();
			// Alpha 0 makes the header background fully transparent, so only the border and the
			// icon of the chart cells using cvcolunas show.
			myBackgroundHeader.BackColor = Color.FromArgb(0,205, 215, 229);
			
			DevAge.Drawing.BorderLine mybHeaderBorder2 = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
			DevAge.Drawing.RectangleBorder mybHeaderBorder3 = new DevAge.Drawing.RectangleBorder(mybHeaderBorder2, mybHeaderBorder2, mybHeaderBorder2, mybHeaderBorder2);
			myBackgroundHeader.Border = mybHeaderBorder3;
			cvcolunas.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
			cvcolunas.Background = myBackgroundHeader;
			cvcolunas.ForeColor = Color.FromArgb(24, 62, 114);
			cvcolunas.Font = new Font("Verdana",8f,FontStyle.Bold);
			
			
			//PEN - CONFIGURA O FUNDO E FONTE DAS CELULAS DA COLUNA EMPRESAS
			SourceGrid.Cells.Views.Cell viewCellDestaque = new SourceGrid.Cells.Views.Cell();			
			viewCellDestaque.Border = b;
			viewCellDestaque.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
			viewCellDestaque.BackColor = config.Default.planilhaDestaqueCorFundo;
			viewCellDestaque.ForeColor = config.Default.planilhaDestaqueCorFonte;
			viewCellDestaque.Font = config.Default.planilhaDestaqueFonte;

			//PEN - CONFIGURA O FUNDO E FONTE DAS CELULAS DA FALTANTES [COLUNA][FECHAMENTO VALOR]
			SourceGrid.Cells.Views.Cell viewCellsem = new SourceGrid.Cells.Views.Cell();
			viewCellsem.Border = b2;
			viewCellsem.Font = new Font("Verdana", 8f, FontStyle.Bold);
			viewCellsem.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
			viewCellsem.BackColor = Color.White;
			viewCellsem.ForeColor = Color.Blue;

			SourceGrid.Cells.Views.Cell viewTituloDest = new SourceGrid.Cells.Views.Cell();
			viewTituloDest.Border = DevAge.Drawing.RectangleBorder.NoBorder;
			viewTituloDest.Font = new Font("Times New Roman", 16, FontStyle.Bold | FontStyle.Bold);
			viewTituloDest.BackColor = Color.White;
			viewTituloDest.ForeColor = Color.Navy;

			SourceGrid.Cells.Views.Cell viewTituloDest2 = new SourceGrid.Cells.Views.Cell();
			viewTituloDest2.Border = b;
			viewTituloDest2.Font = new Font("Times New Roman", 12, FontStyle.Bold | FontStyle.Bold);
			viewTituloDest2.BackColor = Color.White;
			viewTituloDest2.ForeColor = Color.Black;
			//PEN - CONFIGURA O FUNDO E FONTE DAS CELULAS DA TODAS AS COLUNAS MENOS A FALTANTE [COLUNA][FECHAMENTO VALOR]
			//CELULAS SOMENTE COM NUMEROS E SÍMBOLOS
			SourceGrid.Cells.Views.Cell viewCell = new SourceGrid.Cells.Views.Cell();
			viewCell.Border = b;
			viewCell.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
			viewCell.Font = new Font("Verdana",8,FontStyle.Bold);
			viewCell.BackColor = config.Default.planilhaCelulaCorFundo;
			viewCell.ForeColor = config.Default.planilhaCelulaCorFonte;

			//CELULAS COM LETRAS
			SourceGrid.Cells.Views.Cell viewCell2 = new SourceGrid.Cells.Views.Cell();
			viewCell2.Border = b;
			viewCell2.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
			viewCell2.Font = new Font("Verdana", 8, FontStyle.Bold);
			viewCell2.BackColor = config.Default.planilhaCelulaCorFundo;
			viewCell2.ForeColor = config.Default.planilhaCelulaCorFonte;

			//PEN - Configura visualização para cabeçalho da coluna
			SourceGrid.Cells.ColumnHeader colmod = Planilha.celulaCabecalho("");
			// Header cell at the top of the row-number column, with automatic sorting off so a
			// click on it does not reorder the rows.
			colmod.AutomaticSortEnabled = false;

			grade.Columns[0].Width = 32;
			grade.Columns[1].Width = 280;
			// Width 0 hides column 2, which still receives dr[1].
			grade.Columns[2].Width = 0;
			grade.Columns[3].Width = 130;
			grade.Columns[4].Width = 140;
			grade.Columns[5].Width = 90;
			grade.Columns[6].Width = 90;
			grade.Columns[7].Width = 90;
			grade.Columns[8].Width = 90;
			grade.Columns[9].Width = 90;
			grade.Columns[10].Width = 90;
			grade.Columns[11].Width = 15;

			grade[0, 0] = new SourceGrid.Cells.Cell("AGROAÇÕES - BRASIL");

			// Spans all 12 columns, which fits under the MaxSpan of 20 set in the constructor.
			grade[0, 0].ColumnSpan = colunas;

			grade[0, 0].View = viewTituloDest;
			grade[0, 0].Row.Height = 24;

			grade[1, 0] = new SourceGrid.Cells.Cell("Fechamento do ultimo pregão na B3 - cotações em R$. (Obs: os preços podem sofrer adequações em função de ajustes da B3)");
			
			grade[1, 0].ColumnSpan = colunas;

			grade[1, 0].View = viewTituloDest2;
			grade[1, 0].Row.Height = 24;
			
			grade[2, 0] = colmod;

			grade[2, 1] = Planilha.celulaCabecalho("Companhia");
			grade[2, 3] = Planilha.celulaCabecalho("Último Fechamento");
			grade[2, 4] = Planilha.celulaCabecalho("Fechamento Anterior ");
			grade[2, 5] = Planilha.celulaCabecalho("15 dias");
			grade[2, 6] = Planilha.celulaCabecalho("30 dias");
			grade[2, 7] = Planilha.celulaCabecalho("180 dias");
			grade[2, 8] = Planilha.celulaCabecalho("1 ano");
			grade[2, 9] = Planilha.celulaCabecalho("2 anos");
			grade[2, 10] = Planilha.celulaCabecalho("3 anos");
			grade[2, 11] = Planilha.celulaCabecalho("");

			// Fills every data row with a numbered header in column 0 (row 3 shows 1) and empty
			// cells. A record with missing values therefore still has cells, and the loops below
			// replace only the cells they have data for.
			for (int  k = 3; k < grade.RowsCount ; k++)
			{
				
					grade[k,0] = Planilha.celulaCabecalho((k-2).ToString());
				
				for (int  t = 1; t < grade.ColumnsCount ; t++)
				{
					
					grade[k,t] = new SourceGrid.Cells.Cell("");
				}
				
			}

			// One controller shared by every chart cell; its MouseUp opens the chart for the row
			// that was clicked.
			SourceGrid.Cells.Controllers.CustomEvents eventoGrafico = new SourceGrid.Cells.Controllers.CustomEvents();
			eventoGrafico.MouseUp += new MouseEventHandler(chartClickEvent_Click);

			//3 LINHA Á SER GERADA
			if (dt.Rows.Count == 1)
			{
				// A single record is treated as no data: the blank numbered row stays, and no
				// prices or percent table are written.
				erro.SetError(lstEstado, "Este estado não possui commodities!");
				// No price row to highlight: animacao_Tick skips its turn.
				TotalLinAnim = 0;
			}
			else
			{

				//PEN - DIZ QUE ELA SERÁ PREENCHIDO

				for (int  ii = 0; ii < dt.Rows.Count ; ii++)
				{
					DataRow dr = dt.Rows[ii];
					// Reference price for the colors: each value column is compared against
					// valor0.
					decimal valor1 = (decimal) dr["valor1"];

					decimal valor0 = (decimal) dr["valor0"];

					// Starting value of porcentagem, with an empty dr[9] counting as 0. When
					// valor0 is not positive, no column recomputes it, so this value less the 0.01
					// taken off below colors every cell in the row. An empty dr[9] gives (1 - 0) /
					// 100 - 0.01 = 0, which is blue.
					decimal porcentagem = (1m - (dr[9].ToString().Equals("") ? 0m : (decimal) dr[9])) / 100;
				
					grade[3+ii,1] = new SourceGrid.Cells.Cell(dr[0].ToString());
					grade[3+ii,1].View = viewCellDestaque;
				
					grade[3+ii,2] = new SourceGrid.Cells.Cell(dr[1].ToString());
					grade[3+ii,2].View = viewCell2;

					porcentagem -= 0.01m;
					decimal ultimo = (decimal) dr[2];
					decimal anterior = (decimal) dr[3];
					// A positive last close resets columns 3 and 4 to blank cells before the loop
					// writes them again.
					if (ultimo > 0)
					{
						grade[3+ii,3] = new SourceGrid.Cells.Cell("");
						grade[3+ii,4] = new SourceGrid.Cells.Cell("");
					}
					grade[3+ii,3].View = viewCellsem;

					// tt walks dr[2] to dr[10] into columns 3 to 11. A cast that fails, as for a
					// DBNull value, is swallowed and leaves the prefilled blank cell.
					for (int  tt = 2; tt < 11 ; tt++)
					{
						try
						{
							decimal valor2 = (decimal) dr[tt];

							if (valor2 > 0 && valor0 > 0)
							{
								// Percent by which valor0 exceeds this column's value. valor0 = 11
								// and valor2 = 10 give 1100 / 10 - 100 = 10, green; valor0 = 9
								// gives -10, red; equal values give 0, blue.
								porcentagem = (valor0 > 0) ? ((valor0 * 100) / valor2) - 100 : 0;
							}

							if (valor2 > 0)
							{
								grade[3+ii,tt+1] = new SourceGrid.Cells.Cell(valor2.ToString("#,##0.00##"));

								// Column 3, the last close, always keeps the plain blue-on-white
								// view; only the older columns are colored by the change.
								if (tt == 2)
								{
									grade[3 + ii, tt + 1].View = viewCellsem;
								}
								else
								{
									if (porcentagem<0) grade[3+ii,tt+1].View = modelo(-1);
									else if (porcentagem>0) grade[3+ii,tt+1].View = modelo(1);
									else grade[3+ii,tt+1].View = modelo(0);
								}
							}
						}
						catch(Exception){}
					}

					// Column 11 becomes the chart button whatever the loop wrote there. Its text
					// is cleared, and the bitmap is loaded from the resource that Bitmap(Type,
					// string) finds next to this form's type.
					grade[3+ii,11].AddController(eventoGrafico);
					grade[3+ii,11].Value = "";
					grade[3+ii,11].Image = new Bitmap(this.GetType(), "Resources.chart.gif.jpg");
					grade[3+ii,11].View = cvcolunas;
				}
				//TERMINANDO A PRIMEIRA LINHA
				//INICIO DA ULTIMA (SEGUNDA)
				// verde modelo(1) vermelho -modelo(-1) e azul modelo(0)

				int linha = grade.Rows.Count + 1;
				// With n records the price rows are 3 to n + 2, which is the range animacao_Tick
				// draws from.
				TotalLinAnim = dt.Rows.Count + 3;
				// grade.Rows.Count is 3 + n here, so linha leaves one blank row between the
				// tables. Title, header and n rows then need linha + n + 2 rows. For n = 4: price
				// rows 3 to 6, gap 7, title 8, header 9, percent rows 10 to 13, 14 rows in all.
				grade.Redim(linha + dt.Rows.Count + 2, 12);

				grade[linha, 0] = new SourceGrid.Cells.Cell("Variações");
				grade[linha, 0].ColumnSpan = colunas;
				grade[linha, 0].View = viewTituloDest;
				grade[linha, 0].Row.Height = 24;

				linha++;
				grade[linha, 0] = Planilha.celulaCabecalho("");
				grade[linha, 1] = Planilha.celulaCabecalho("Companhia");
				grade[linha, 3] = Planilha.celulaCabecalho("Último Fechamento");
				grade[linha, 4] = Planilha.celulaCabecalho("Fechamento Anterior");
				grade[linha, 5] = Planilha.celulaCabecalho("15 dias");
				grade[linha, 6] = Planilha.celulaCabecalho("30 dias");
				grade[linha, 7] = Planilha.celulaCabecalho("180 dias");
				grade[linha, 8] = Planilha.celulaCabecalho("1 ano");
				grade[linha, 9] = Planilha.celulaCabecalho("2 anos");
				grade[linha, 10] = Planilha.celulaCabecalho("3 anos");
				grade[linha, 11] = Planilha.celulaCabecalho("");


				linha++;
				
				// Numbers the percent rows from 1 again and fills them with blank cells in
				// viewCell, so a column with no value shows an empty cell.
				for (int  k = linha; k < grade.RowsCount ; k++)
				{
					int temp = k-linha+1;
					grade[k, 0] = Planilha.celulaCabecalho((temp).ToString());

					for (int t = 1; t < grade.ColumnsCount; t++)
				{
					
					grade[k, t] = new SourceGrid.Cells.Cell("");
					grade[k, t].View = viewCell;
				}
				}
				

				for (int ii = 0; ii < dt.Rows.Count; ii++)
				{

					DataRow dr = dt.Rows[ii];
					decimal valor0 = (decimal)dr["valor0"];

					decimal porcentagem = (1m - (dr[5].ToString().Equals("") ? 0m : (decimal)dr[5])) / 100;

					grade[linha + ii, 1] = new SourceGrid.Cells.Cell(dr[0].ToString());
					grade[linha + ii, 1].View = viewCellDestaque;

					grade[linha + ii, 2] = new SourceGrid.Cells.Cell(dr[1].ToString());
					grade[linha + ii, 2].View = viewCell2;

					decimal ultimo = (decimal)dr[2];
					decimal anterior = (decimal)dr[3];
					if (ultimo > 0)
					{
						grade[linha + ii, 3] = new SourceGrid.Cells.Cell("");
						grade[linha + ii, 4] = new SourceGrid.Cells.Cell("");
					}
					grade[linha + ii, 3].View = viewCellsem;

					// Column 3 of this table repeats the last close as a price, not a percent, and
					// replaces the blank cell set just above.
					decimal x = dr[2].ToString().Equals("") ? 0m : (decimal)dr[2];
					grade[linha + ii, 3] = new SourceGrid.Cells.Cell(x.ToString("#,##0.00##"));
					grade[linha + ii, 3].View = viewCellsem;


					// tt walks dr[3] to dr[9] into columns 4 to 10 with the same formula as the
					// price table. valor0 = 12 and a 15-day value dr[4] = 10 show 20.00% in green
					// in column 5.
					for (int tt = 3; tt < 10; tt++)
					{
						// An empty close counts as 0, as dr[2] above, and leaves the cell blank.
						decimal valor2 = dr[tt].ToString().Equals("") ? 0m : (decimal)dr[tt];
						if (valor2 > 0)
						{
							decimal varia = 0m;
							if (valor2 > 0 && valor0 > 0)
							{
								// A valor0 that is not positive leaves varia at 0, which shows as
								// 0.00% in blue.
								varia = (valor0 > 0) ? ((valor0 * 100) / valor2) - 100 : 0;
							}
							grade[linha + ii, tt + 1] = new SourceGrid.Cells.Cell(varia.ToString("#0.00") + "%");

							if (varia > 0)
							{
								grade[linha + ii, tt + 1].View = modelo(1);
							}
							else if (varia < 0)
							{
								grade[linha + ii, tt + 1].View = modelo(-1);
							}
							else
							{
								grade[linha + ii, tt + 1].View = modelo(0);
							}
						}

					}
					// This table has no chart button; column 11 only takes the company-column
					// view.
					grade[linha + ii, 11].View = viewCellDestaque;
				}
				// terminando a tabela de percentuais
			}

		}

		/// <summary>
		/// Returns a new view on each call: -1 red, 0 blue, 1 green (all with white text), and
		/// anything else black on white. Each cell gets its own view object, and animar later reads
		/// BackColor from these views to know what to restore.
		/// </summary>
		private SourceGrid.Cells.Views.Cell modelo(int estado)
		{
			DevAge.Drawing.BorderLine modeloborda = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
			DevAge.Drawing.RectangleBorder somenteborda = new DevAge.Drawing.RectangleBorder(modeloborda, modeloborda, modeloborda, modeloborda);

			SourceGrid.Cells.Views.Cell viewCell3 = new SourceGrid.Cells.Views.Cell();
			viewCell3.Border = somenteborda;
			viewCell3.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
			viewCell3.Font = new Font("Verdana", 8, FontStyle.Bold);
			switch (estado)
			{
			case -1:
				{
					viewCell3.BackColor = Color.Red;
					viewCell3.ForeColor =Color.White;
					break;
				}
			case 0:
				{
					viewCell3.BackColor = Color.Blue;
					viewCell3.ForeColor =Color.White;
					break;
				}
			case 1:
				{
					viewCell3.BackColor = Color.Green;
					viewCell3.ForeColor =Color.White;
					break;
				}
			default:
				{
					viewCell3.BackColor = Color.White;
					viewCell3.ForeColor = Color.Black;
					break;
				}
			}

			return viewCell3;
		}
		/// <summary>
		/// Moves the gold highlight by restoring row ultLinha first, then saving and painting row
		/// linha. The order matters when linha equals ultLinha: the colors saved are then the
		/// restored ones rather than gold.
		/// </summary>
		private void animar(int linha,int ultLinha)
		{
			DevAge.Drawing.BorderLine r = new DevAge.Drawing.BorderLine(Color.LightGray, 0.5f);
			DevAge.Drawing.RectangleBorder c = new DevAge.Drawing.RectangleBorder(r, r, r, r);

			SourceGrid.Cells.Views.Cell viewCell = new SourceGrid.Cells.Views.Cell();
			viewCell.Border = c;
			viewCell.Font = new Font("Verdana", 8, FontStyle.Bold);
			viewCell.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
			viewCell.BackColor = Color.Gold;
			viewCell.ForeColor = Color.Black;

			SourceGrid.Cells.Views.Cell viewCelldt = new SourceGrid.Cells.Views.Cell();
			viewCelldt.Border = c;
			viewCelldt.Font = new Font("Verdana", 8, FontStyle.Bold);
			viewCelldt.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
			viewCelldt.BackColor = Color.White;
			viewCelldt.ForeColor = Color.Blue;

			DevAge.Drawing.BorderLine modeloborda = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
			DevAge.Drawing.RectangleBorder somenteborda = new DevAge.Drawing.RectangleBorder(modeloborda, modeloborda, modeloborda, modeloborda);

			SourceGrid.Cells.Views.Cell viewCell2 = new SourceGrid.Cells.Views.Cell();
			viewCell2.Font = new Font("Verdana", 8, FontStyle.Bold);
			viewCell2.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
			viewCell2.Border = somenteborda;

			SourceGrid.Cells.Views.Cell viewCell3 = new SourceGrid.Cells.Views.Cell();
			viewCell3.Font = new Font("Verdana", 8, FontStyle.Bold);
			viewCell3.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
			viewCell3.Border = somenteborda;

			SourceGrid.Cells.Views.Cell viewCell4 = new SourceGrid.Cells.Views.Cell();
			viewCell4.Font = new Font("Verdana", 8, FontStyle.Bold);
			viewCell4.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
			viewCell4.Border = somenteborda;

			SourceGrid.Cells.Views.Cell viewCell5 = new SourceGrid.Cells.Views.Cell();
			viewCell5.Font = new Font("Verdana", 8, FontStyle.Bold);
			viewCell5.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
			viewCell5.Border = somenteborda;

			SourceGrid.Cells.Views.Cell viewCell6 = new SourceGrid.Cells.Views.Cell();
			viewCell6.Font = new Font("Verdana", 8, FontStyle.Bold);
			viewCell6.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
			viewCell6.Border = somenteborda;

			SourceGrid.Cells.Views.Cell viewCell7 = new SourceGrid.Cells.Views.Cell();
			viewCell7.Font = new Font("Verdana", 8, FontStyle.Bold);
			viewCell7.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
			viewCell7.Border = somenteborda;

			SourceGrid.Cells.Views.Cell viewCell8 = new SourceGrid.Cells.Views.Cell();
			viewCell8.Font = new Font("Verdana", 8, FontStyle.Bold);
			viewCell8.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
			viewCell8.Border = somenteborda;

			//MODIFICA O ULTIMO ITEM
			grade[ultLinha, 3].View = viewCelldt;
			//SÓ ANIMA SE ESCOLHIDO
			if ("Color [Red]".Equals(linha4)) { viewCell2.BackColor = Color.Red;	viewCell2.ForeColor = Color.White; }
				else if ("Color [Green]".Equals(linha4)) { viewCell2.BackColor = Color.Green;	viewCell2.ForeColor = Color.White; }
					else if ("Color [Blue]".Equals(linha4)) { viewCell2.BackColor = Color.Blue;viewCell2.ForeColor = Color.White; }
			// Each saved name is matched against the three forms modelo produces. A name that
			// matches none still gets a view, but one with no background color set, while "nada"
			// skips the column so that cells of a freshly built grid are not overwritten.
			if (linha4 != "nada")	{grade[ultLinha, 4].View = viewCell2;}

			if ("Color [Red]".Equals(linha5)) { viewCell3.BackColor = Color.Red; viewCell3.ForeColor = Color.White; }
				else if ("Color [Green]".Equals(linha5)) { viewCell3.BackColor = Color.Green;viewCell3.ForeColor = Color.White; }
					else if ("Color [Blue]".Equals(linha5)) { viewCell3.BackColor = Color.Blue;	viewCell3.ForeColor = Color.White; }
			if (linha5 != "nada")	{grade[ultLinha, 5].View = viewCell3;}

			if ("Color [Red]".Equals(linha6)) { viewCell4.BackColor = Color.Red; viewCell4.ForeColor = Color.White; }
				else if ("Color [Green]".Equals(linha6)) { viewCell4.BackColor = Color.Green; viewCell4.ForeColor = Color.White; }
					else if ("Color [Blue]".Equals(linha6)) { viewCell4.BackColor = Color.Blue;	viewCell4.ForeColor = Color.White; }
			if (linha6 != "nada")	{grade[ultLinha, 6].View = viewCell4;}

			if ("Color [Red]".Equals(linha7)) { viewCell5.BackColor = Color.Red; viewCell5.ForeColor = Color.White; }
				else if ("Color [Green]".Equals(linha7)) { viewCell5.BackColor = Color.Green; viewCell5.ForeColor = Color.White; }
					else if ("Color [Blue]".Equals(linha7)) { viewCell5.BackColor = Color.Blue;	viewCell5.ForeColor = Color.White; }
			if (linha7 != "nada")	{grade[ultLinha, 7].View = viewCell5;}

			if ("Color [Red]".Equals(linha8)) { viewCell6.BackColor = Color.Red; viewCell6.ForeColor = Color.White; }
				else if ("Color [Green]".Equals(linha8)) { viewCell6.BackColor = Color.Green; viewCell6.ForeColor = Color.White; }
					else if ("Color [Blue]".Equals(linha8)) { viewCell6.BackColor = Color.Blue;	viewCell6.ForeColor = Color.White; }
			if (linha8 != "nada")	{grade[ultLinha, 8].View = viewCell6;}

			if ("Color [Red]".Equals(linha9)) { viewCell7.BackColor = Color.Red; viewCell7.ForeColor = Color.White; }
				else if ("Color [Green]".Equals(linha9)) { viewCell7.BackColor = Color.Green; viewCell7.ForeColor = Color.White; }
					else if ("Color [Blue]".Equals(linha9)) { viewCell7.BackColor = Color.Blue;	viewCell7.ForeColor = Color.White; }
			if (linha9 != "nada")	{grade[ultLinha, 9].View = viewCell7;}

			if ("Color [Red]".Equals(linha10)) { viewCell8.BackColor = Color.Red; viewCell8.ForeColor = Color.White; }
				else if ("Color [Green]".Equals(linha10)) { viewCell8.BackColor = Color.Green; viewCell8.ForeColor = Color.White; }
					else if ("Color [Blue]".Equals(linha10)) { viewCell8.BackColor = Color.Blue;	viewCell8.ForeColor = Color.White; }
			if (linha10 != "nada")	{grade[ultLinha, 10].View = viewCell8;}

			//TODA LINHA MODIFICADA
			grade.Refresh();

			//VERIFICA QUAL A COR DE CADA ITEM - ANTES DE MUDAR AS CORES DOS ITENS
			linha4 = grade[linha, 4].View.BackColor.ToString();
			// These reads must come before the gold views below are set, or every saved name would
			// be Gold.
			linha5 = grade[linha, 5].View.BackColor.ToString();
			linha6 = grade[linha, 6].View.BackColor.ToString();
			linha7 = grade[linha, 7].View.BackColor.ToString();
			linha8 = grade[linha, 8].View.BackColor.ToString();
			linha9 = grade[linha, 9].View.BackColor.ToString();
			linha10 = grade[linha, 10].View.BackColor.ToString();

			//MUDA A COR DE CADA ITEM NA LINHA SELECIONADA
			grade[linha, 3].View = viewCell;
			grade[linha, 4].View = viewCell;
			grade[linha, 5].View = viewCell;
			grade[linha, 6].View = viewCell;
			grade[linha, 7].View = viewCell;
			grade[linha, 8].View = viewCell;
			grade[linha, 9].View = viewCell;
			grade[linha, 10].View = viewCell;

			//LIGA TUDO
			grade.Refresh();
			// Remembered so that the next call restores this row.
			ultLin = linha;
		}

		/// <summary>
		/// Repaints the grid and the form; it is reached through delegateatualizar.
		/// </summary>
		private void atualizar()
		{
			grade.Refresh();
			Refresh();
		}

		/// <summary>
		/// Registers the tab page, then builds the grid from the current lstEstado text. With
		/// filtering set in config.Default, lstEstado_Click runs first with the saved value and
		/// starts both timers. Without it, no timer starts here and the grid stays as loaded until
		/// lstEstado is clicked. Any exception in the try block is swallowed.
		/// </summary>
		private void frmEvvenor_Load(object sender, System.EventArgs e)
		{			
			// ParentForm must be a frmMain; the cast runs before the try, so anything else throws
			// out of Load.
			pai = (frmMain)ParentForm;
			pai.adicionarTarefa(tp);
			try
			{
				pai.btnAgroResumo.Enabled = true;
				if (config.Default.agroresumoFiltrar)
				{
					lstEstado.Text = config.Default.agroresumoUf;
					lstEstado_Click(null, null);
				}
			}catch {}
			Cursor = Cursors.WaitCursor;
			erro.SetError(lstEstado,"");

			pai.lblStatus.Text = "Lendo evvenor...";
			pai.Refresh();

			string estado = lstEstado.Text;


			dsrGrade(estado);

			pai.lblStatus.Text = "Concluído";
			pai.Refresh();

			// The rebuild replaced every view, so the highlight state goes back to row 3 with
			// nothing to restore.
			ultLin = 3;
			linha4 = "nada";
			linha5 = "nada";
			linha6 = "nada";
			linha7 = "nada";
			linha8 = "nada";
			linha9 = "nada";
			linha10 = "nada";
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Like modelo but with an alignment chosen by the caller and another palette: -1 red, 0
		/// yellow with black text, and anything else blue.
		/// </summary>
		private SourceGrid.Cells.Views.Cell mdlView(int tipo, DevAge.Drawing.ContentAlignment alinhamento)
		{
			//Borda [padrão]
			DevAge.Drawing.BorderLine modeloborda = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
			DevAge.Drawing.RectangleBorder somenteborda = new DevAge.Drawing.RectangleBorder(modeloborda, modeloborda, modeloborda, modeloborda);

			//Celulas
			SourceGrid.Cells.Views.Cell viewCell3 = new SourceGrid.Cells.Views.Cell();
			viewCell3.Border = somenteborda;
			viewCell3.TextAlignment = alinhamento;
			viewCell3.Font = new Font("Verdana", 8, FontStyle.Bold);

			//atribuir celula ao perfil
			viewCell3.Border = somenteborda;

			switch (tipo)
			{
			case -1:
				{
					viewCell3.BackColor = Color.Red;
					viewCell3.ForeColor = Color.White;
					break;
				}
			case 0:
				{
					viewCell3.BackColor = Color.Yellow;
					viewCell3.ForeColor = Color.Black;
					break;
				}
			default:
				{
					viewCell3.BackColor = Color.Blue;
					viewCell3.ForeColor = Color.White;
					break;
				}
			}

			return viewCell3;

		}

		/// <summary>
		/// Keeps the parent in step with this form: activation selects tp, and closing removes it.
		/// </summary>
		private void frmEvvenor_Activated(object sender, System.EventArgs e)
		{
			pai.ativarTarefa(tp);
		}

		private void frmEvvenor_FormClosing(object sender, FormClosingEventArgs e)
		{
			pai.removerTarefa(tp);
		}
		/// <summary>
		/// Every 60000 ms, reloads the grid the same way a click on lstEstado does.
		/// </summary>
		private void timer_Tick(object sender, System.EventArgs e)
		{
			lstEstado_Click(null,null);
		}

		/// <summary>
		/// Only changes the text; the data is read on the next click or timer tick.
		/// </summary>
		private void menuEstado_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			ContextMenuStrip s = (ContextMenuStrip)sender;
			ToolStripItem x = e.ClickedItem;
			lstEstado.Text = x.Text;
		}

		/// <summary>
		/// Shared by lstEstado, the hidden btnSobre, the minute timer and Load. The text "Ações"
		/// only raises an error; any other text is sent to the service as the action.
		/// </summary>
		private void lstEstado_Click(object sender, System.EventArgs e)
		{
			if (lstEstado.Text.Equals("Ações")) erro.SetError(lstEstado, "Selecione uma ação válido!");
			else
			{
				Cursor = Cursors.WaitCursor;
				erro.SetError(lstEstado, "");

				pai.lblStatus.Text = "Lendo evvenor...";
				pai.Refresh();

				string estado = lstEstado.Text;

				dsrGrade(estado);

				pai.lblStatus.Text = "Concluído";
				pai.Refresh();

				// Both timers start here even when dsrGrade failed, so the minute tick tries
				// again; later calls leave running timers as they are.
				if (!timer.Enabled)
				{
					timer.Enabled = true;
				}
				ultLin = 3;
				linha4 = "nada";
				linha5 = "nada";
				linha6 = "nada";
				linha7 = "nada";
				linha8 = "nada";
				linha9 = "nada";
				linha10 = "nada";
				if (!animacao.Enabled) animacao.Enabled = true;
				Cursor = Cursors.Default;
			}
		}

		private void animacao_Tick(object sender, EventArgs e)
		{
			int a = 0;
			int aa = 0;
			// 3 or less means there is no price row to pick from.
			if (TotalLinAnim <= 3) return;
			Random numrnd = new Random();
			// The upper bound of Next is exclusive, so with n records a falls from 3 to n + 2,
			// always a price row.
			a = numrnd.Next(3,TotalLinAnim);
			Random numrnd2 = new Random();
			// The next tick comes 1 to just under 10 seconds later; the interval changes on every
			// tick.
			aa = numrnd2.Next(1000, 10000);
			animacao.Interval = aa;
			animar(a,ultLin);	
		}

		/// <summary>
		/// Opens the chart for the row whose icon was clicked. SourceGrid passes the CellContext as
		/// sender, column 1 of that row holds the company name, and the chart form opens in this
		/// form's MDI parent.
		/// </summary>
		private void chartClickEvent_Click(object sender, System.EventArgs e)
		{
			SourceGrid.CellContext SenderGrid = (SourceGrid.CellContext)sender;

			string empresa = grade[SenderGrid.Position.Row, 1].Value.ToString();
			string uf = Estacao.funcoes.estado2uf(lstEstado.Text);
			// With an empty array, TrimEnd strips trailing white space.
			empresa = empresa.TrimEnd( new char[] {} );
			this.Refresh();

			frmGraficoNovo t = new frmGraficoNovo();
			t.MdiParent = this.MdiParent;
			t.gera_grafico(uf, empresa);
			t.Show();
		}
	}
}
