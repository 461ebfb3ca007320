/*
 * Shows a per-state commodity quote sheet in a SourceGrid. The user picks a state name from
 * menuEstado; lstEstado_Click turns it into a code, and dsrGrade asks the Commodity3 web service
 * for that state's table and fills a price table with, below it, a table of percentage changes.
 * lstEstado_Click also starts two timers: timer reloads whatever state the button shows every
 * minute, and animacao moves a gold highlight over random price rows through animar. animar and
 * animacao_Tick share ultLin, TotalLinAnim and the saved colour strings linha4 to linha10, which
 * lstEstado_Click resets after each load. The form registers tp with its frmMain parent on load,
 * activates it on Activated and removes it on closing, and a chart-icon cell in each price row
 * opens frmGraficoNovo for that commodity.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
namespace Estacao
{
	/// <summary>
	/// Summary description for frmAgroresumo.
	/// </summary>
	public class frmAgroresumo : GradientForm
	{
		private Panel painelFiltro;
		/// <summary>
		/// Holds both tables: header rows 0 to 2, the price rows from row 3, then one blank row,
		/// the "Variações" caption, its header row and one variation row per commodity.
		/// </summary>
		private SourceGrid.Grid grade;
		private Label label4;
		private Label label3;
		private Label label2;
		private Label label5;
		/// <summary>
		/// Shows load failures and the "no commodities" or "select a state" messages next to
		/// lstEstado; lstEstado_Click clears it before each load.
		/// </summary>
		private ErrorProvider erro;
		internal Omarslvd.Windows.Forms.SuperToolTip dica;
        /// <summary>
        /// Task tab for this window, handed to frmMain on load, activated with the form and removed
        /// on closing.
        /// </summary>
        private Boot.UI.SimpleTabPage tp;
        /// <summary>
        /// Set from ParentForm in frmAgroresumo_Load; every later handler (status text, task tab,
        /// chart parent) goes through it.
        /// </summary>
        private frmMain pai = null;
        /// <summary>
        /// Minute timer (60000 ms in InitializeComponent); the first lstEstado_Click that gets past
        /// the "Locais" check starts it, and each tick reloads through that same method.
        /// </summary>
        public Timer timer;
		private RibbonStyle.RibbonMenuButton lstEstado;
        private ContextMenuStrip menuEstado;
        /// <summary>
        /// Highlight timer; animacao_Tick gives it a new random interval on every tick.
        /// </summary>
        public Timer animacao;
        /// <summary>
        /// One past the last price row (3 + commodity count), used as the exclusive upper bound for
        /// the random row; 0 or 3 means there is nothing to highlight.
        /// </summary>
        public int TotalLinAnim = 0;
        /// <summary>
        /// Row highlighted last, which animar restores before painting the next one; reset to 3
        /// after each load.
        /// </summary>
        public int ultLin = 3;

        /// <summary>
        /// linha4 to linha10 keep, as Color.ToString text, the back colours that columns 4 to 10 of
        /// the highlighted row had before going gold. The value "nada" means no colour is saved, so
        /// the restore leaves that column alone.
        /// </summary>
        public string linha4;
		public string linha5;
		public string linha6;
		public string linha7;
		public string linha8;
		public string linha9;
		public string linha10;
        private mRibbon.RibbonButton btnSobre;
        /// <summary>
        /// Points at atualizar, and is typed with frmFechamentoCbot's delegate so that other code
        /// can ask this form to repaint.
        /// </summary>
        public frmFechamentoCbot.DelegateAtualizar delegateatualizar;
		#region [Designer]
		/// <summary>
		/// Owns the designer components (menu, error provider, timers) and disposes them in
		/// Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		

		#endregion

        /// <summary>
        /// The menu is filled here rather than in the designer: one item per code in ufs, in list
        /// order.
        /// </summary>
        public frmAgroresumo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Set on the type, not on grade, so it holds for every SourceGrid.Grid; the title rows
            // below span all 12 columns.
            SourceGrid.Grid.MaxSpan = 20;

            tp = new Boot.UI.SimpleTabPage();
            tp.BackColor = Color.FromArgb(213, 226, 242);
            tp.Name = "frmAgroResumo";
            tp.Text = "Agroresumo";
            // Each code becomes a state name through funcoes.uf2estado and goes into menuEstado as
            // text. lstEstado_Click later turns that text back with funcoes.estado2uf, so the two
            // conversions must match for every entry.
            string[] ufs = {"BA", "GO", "MA", "MG", "TR", "MS", "MT", "MN", "PA", "PR", "RJ", "RO", "RS", "SC", "SP", "PG", "TO"};
            string[] estados = new string[ufs.Length];
            for (int i = 0; i < ufs.Length; i++)
            {
                estados[i] = funcoes.uf2estado(ufs[i]);
                menuEstado.Items.Add(estados[i]);
            }
            // Created once per form, with atualizar as its target.
            delegateatualizar = new frmFechamentoCbot.DelegateAtualizar(atualizar);
            
              
       
       }

        /// <summary>
        /// Fetches the table for one state code and rebuilds the whole grid from it. The price
        /// table colours each earlier price by comparing it with valor0, and the variations table
        /// shows the same comparisons as percentages. On a service exception it returns before
        /// touching the grid, leaving the grid and TotalLinAnim as they were.
        /// </summary>
        private void dsrGrade(string uf)
		{
			// A new client is created for each call and is disposed on both exits below.
			wsCommodityv3.Commodity3 ws = new wsCommodityv3.Commodity3();
			DataSet ds = null;
			while (ds == null)
			{
				try
				{
				     ds = ws.AgroResumo(uf);
                    
				}
				catch
				{
					// No answer: the grid keeps what it shows and the state button tells why; the
					// minute timer asks again.
					erro.SetError(lstEstado, "Não foi possível ler o agroresumo. Verifique sua conexão com a internet e tente novamente.");
					ws.Dispose();
					return;
				}
			}
			ws.Dispose();
			// Only the first table is read. Columns are taken by position: 0 is the name, 1 the
			// time, 2 today's price, and 3 to 9 feed the headers Ontem to 3 anos. The named column
			// valor0 is the base for every comparison.
			DataTable table  = ds.Tables[0];
			int colunas = 12;
			// Three header rows plus one per data row; 5 commodities give 8 rows, 0 to 7.
			int linhas0 = 3 + table.Rows.Count;
			grade.SelectionMode = SourceGrid.GridSelectionMode.Row ;
            // The grid is resized on every load; each cell the code uses is assigned below before
            // it is styled.
            grade.Redim(linhas0, colunas);

            // Views are built once per load and shared by many cells: MDL03 for the big title,
            // MDL04 for the subtitle, MDL02 (bold blue on white) for today's price, and
            // modeloNumeric and mdlCaption, coloured from config.Default, for names and times.
            // mdlellipsis styles the blank variation cells and ColumnHeaderMDL the chart icons.
            DevAge.Drawing.BorderLine borderHeaderWhite = new DevAge.Drawing.BorderLine(Color.LightGray, 1);
		
			DevAge.Drawing.RectangleBorder headerBorderWhite = 
				new DevAge.Drawing.RectangleBorder(borderHeaderWhite, DevAge.Drawing.BorderLine.NoBorder,
				                                   DevAge.Drawing.BorderLine.NoBorder,
				                                   DevAge.Drawing.BorderLine.NoBorder);
			DevAge.Drawing.BorderLine borderGridCell = new DevAge.Drawing.BorderLine(Color.LightGray,.5f);
		
			DevAge.Drawing.RectangleBorder borderPaintWhiteCell = 
				new DevAge.Drawing.RectangleBorder(borderGridCell, borderGridCell, 
				                                   borderGridCell, borderGridCell);
			// Alpha 80 keeps the row colours visible under the selection.
			grade.Selection.BackColor = Color.FromArgb(80, 255, 213, 144);
			grade.Selection.Border.SetColor(Color.FromArgb(242, 149, 54));
			SourceGrid.Cells.Views.ColumnHeader ColumnHeader = new SourceGrid.Cells.Views.ColumnHeader();

			ColumnHeader.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
		
			ColumnHeader.BackColor = Color.FromArgb(228, 236, 247);
			ColumnHeader.Border = headerBorderWhite;
			

			SourceGrid.Cells.Views.ColumnHeader ColumnHeaderMDL = new SourceGrid.Cells.Views.ColumnHeader();
			DevAge.Drawing.VisualElements.ColumnHeader mdlBackground = new DevAge.Drawing.VisualElements.ColumnHeader();
			mdlBackground.BackColor = Color.FromArgb(0,205,215,229);
			DevAge.Drawing.BorderLine borderHeader1 = new DevAge.Drawing.BorderLine(Color.FromArgb(93, 130, 167), .5f);
			DevAge.Drawing.BorderLine borderHeader2 = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), .5f);
			DevAge.Drawing.RectangleBorder headerBorder = new DevAge.Drawing.RectangleBorder(borderHeader2, borderHeader2, borderHeader2, borderHeader2);
			mdlBackground.Border = headerBorder;
			ColumnHeaderMDL.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
			ColumnHeaderMDL.Background = mdlBackground;
			ColumnHeaderMDL.ForeColor = Color.FromArgb(24, 62, 114);
			ColumnHeaderMDL.Font = new Font("Verdana", 8, FontStyle.Bold);
		
			SourceGrid.Cells.Views.Cell modeloNumeric = new SourceGrid.Cells.Views.Cell();
			modeloNumeric.Border = headerBorderWhite;
			modeloNumeric.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
			modeloNumeric.BackColor = config.Default.planilhaDestaqueCorFundo;
            modeloNumeric.ForeColor = config.Default.planilhaDestaqueCorFonte;
            modeloNumeric.Font = config.Default.planilhaDestaqueFonte;
		

			SourceGrid.Cells.Views.Cell MDL02 = new SourceGrid.Cells.Views.Cell();
			MDL02.Border = borderPaintWhiteCell;
			MDL02.Font = new Font("Verdana", 8, FontStyle.Bold);
			MDL02.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            MDL02.BackColor = Color.White;
			MDL02.ForeColor = Color.Blue;

			SourceGrid.Cells.Views.Cell MDL03 = new SourceGrid.Cells.Views.Cell();
			MDL03.Border = DevAge.Drawing.RectangleBorder.NoBorder;
			MDL03.Font = new Font("Times New Roman", 16, FontStyle.Bold);
			MDL03.BackColor = Color.White;
            MDL03.ForeColor = Color.Navy;

            SourceGrid.Cells.Views.Cell MDL04 = new SourceGrid.Cells.Views.Cell();
            MDL04.Border = headerBorderWhite;
            MDL04.Font = new Font("Times New Roman", 12, FontStyle.Bold);
            MDL04.BackColor = Color.White;
            MDL04.ForeColor = Color.Black;


            SourceGrid.Cells.Views.Cell mdlellipsis = new SourceGrid.Cells.Views.Cell();
            mdlellipsis.Border = headerBorderWhite;
			mdlellipsis.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
			mdlellipsis.Font = new Font("Verdana", 8, FontStyle.Bold);
			mdlellipsis.BackColor = config.Default.planilhaCelulaCorFundo;
            mdlellipsis.ForeColor = config.Default.planilhaCelulaCorFonte;

			SourceGrid.Cells.Views.Cell mdlCaption = new SourceGrid.Cells.Views.Cell();
			mdlCaption.Border = headerBorderWhite;
			mdlCaption.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
			mdlCaption.Font = new Font("Verdana", 8, FontStyle.Bold);
            mdlCaption.BackColor = config.Default.planilhaCelulaCorFundo;
            mdlCaption.ForeColor = config.Default.planilhaCelulaCorFonte;

            SourceGrid.Cells.Views.Cell ModeloNumericAlt = new SourceGrid.Cells.Views.Cell();
            ModeloNumericAlt.Border = headerBorderWhite;
            ModeloNumericAlt.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            ModeloNumericAlt.Font = new Font("Verdana", 8, FontStyle.Bold);
            ModeloNumericAlt.BackColor = config.Default.planilhaCelulaAltCorFundo;
            ModeloNumericAlt.ForeColor = config.Default.planilhaCelulaAltCorFonte;

            // Blank corner header for row 2, column 0, with sorting turned off so that clicking it
            // does not reorder the rows.
            SourceGrid.Cells.ColumnHeader tituloColunaH = Planilha.celulaCabecalho("");
            tituloColunaH.AutomaticSortEnabled = false;
            // Column 0 holds row numbers, 1 the commodity name, 2 the time, 3 to 10 the eight
            // price or percentage columns, and 11 the chart icon.
            grade.Columns[0].Width = 32;
            grade.Columns[1].Width = 280;
            grade.Columns[2].Width = 80;
            grade.Columns[3].Width = 90;
            grade.Columns[4].Width = 90;
            grade.Columns[5].Width = 90;
            grade.Columns[6].Width = 90;
            grade.Columns[7].Width = 90;
            grade.Columns[8].Width = 90;
            grade.Columns[9].Width = 90;
            grade.Columns[10].Width = 90;
            grade.Columns[11].Width = 15;
            // The row 0 title spans all 12 columns and shows the state name derived from the code.
            grade[0, 0] = new SourceGrid.Cells.Cell("Cotações de " + funcoes.uf2estado(uf));
            grade[0, 0].ColumnSpan = colunas;
            grade[0, 0].View = MDL03;
            grade[0, 0].Row.Height = 24;

            grade[1, 0] = new SourceGrid.Cells.Cell("Cotações em R$ (Reais - Tempo Real) - Dólar Comercial (30 min)");
            grade[1, 0].ColumnSpan = colunas;
            grade[1, 0].View = MDL04;
            grade[1, 0].Row.Height = 24;

            //linha2, os nomes
			grade[2,0] = tituloColunaH;
            grade[2,1] = Planilha.celulaCabecalho("Commodity");
            grade[2,2] = Planilha.celulaCabecalho("Hora");
            grade[2,3] = Planilha.celulaCabecalho("Hoje");
            grade[2,4] = Planilha.celulaCabecalho("Ontem");
            grade[2,5] = Planilha.celulaCabecalho("15 dias");
            grade[2,6] = Planilha.celulaCabecalho("30 dias");
            grade[2,7] = Planilha.celulaCabecalho("180 dias");
            grade[2,8] = Planilha.celulaCabecalho("1 ano");
            grade[2,9] = Planilha.celulaCabecalho("2 anos");
            grade[2,10] = Planilha.celulaCabecalho("3 anos");
            grade[2, 11] = Planilha.celulaCabecalho("");

			// Placeholder cells for every data row. Later View assignments need a cell to exist,
			// such as the one on column 3 when today's price is not positive.
			for (int linha = 3; linha < grade.RowsCount; linha++)
			{
				grade[linha, 0] = Planilha.celulaCabecalho((linha - 2).ToString());
				for (int j=1; j<grade.ColumnsCount; j++)
				{
					grade[linha,j] = new SourceGrid.Cells.Cell("");
				}

			}
			
			// One controller is shared by every chart-icon cell; MouseUp on any of them goes to
			// chartClickEvent_Click.
			SourceGrid.Cells.Controllers.CustomEvents ChartClick = new SourceGrid.Cells.Controllers.CustomEvents();
			ChartClick.MouseUp += new MouseEventHandler(chartClickEvent_Click);

			// First price row, just under the three header rows.
			int sourceline = 3;
			

			// Exactly one returned row is treated as a state with no commodities: the grid keeps
			// its headers and one blank numbered row. An empty table goes to the else branch, gets
			// only the variations caption and header, and leaves TotalLinAnim at 3.
			if (table.Rows.Count == 1)
			{
				erro.SetError(lstEstado, "Este estado não possui commodities!");
				// No price row to highlight: animacao_Tick skips its turn.
				TotalLinAnim = 0;
			}
			else
			{
				for (int i = 0; i < table.Rows.Count; i++)
				{
					DataRow linha = table.Rows[i];
					decimal valor0 = (decimal)linha["valor0"];
					decimal valor1 = (decimal)linha["valor1"];
					// Starting value for the colour choice. The loop below replaces it for each
					// positive price when valor0 is positive, so it decides colours only when
					// valor0 is not positive. An empty column 9 gives (1 - 0) / 100 - 0.01 = 0,
					// which picks blue.
					decimal variacao = Convert.ToDecimal(1 - (linha[9].ToString().Equals("")?0:(decimal)linha[9])) / 100;
				
					grade[sourceline + i, 1] = new SourceGrid.Cells.Cell(linha[0].ToString());
					grade[sourceline + i, 1].View = modeloNumeric;

					grade[sourceline + i, 2] = new SourceGrid.Cells.Cell(linha[1].ToString());
                    grade[sourceline + i, 2].View = mdlCaption;

					variacao = variacao - (decimal)0.01;

                    decimal hoje = (decimal)linha[2];
					decimal ontem = (decimal)linha[3];

					// Columns 3 and 4 get fresh empty cells before the price loop refills them;
					// when today's price is not positive, the placeholders stay.
					if (hoje > 0)
					{
						grade[sourceline + i, 3] = new SourceGrid.Cells.Cell("");
						grade[sourceline + i, 4] = new SourceGrid.Cells.Cell("");
					}
					grade[sourceline + i, 3].View = MDL02;


                    // dias walks source columns 2 to 10 into grid columns 3 to 11. A cast that
                    // fails, such as a DBNull read as decimal, lands in the empty catch and leaves
                    // only that cell unchanged.
                    for (int dias = 2; dias < 11; dias++)
                    {
                        try
                        {
                            decimal valor = (decimal)linha[dias];
                            if (valor > 0 && valor0 > 0)
                            {
                                // Change from the earlier price to valor0, in percent: valor0 110
                                // against 100 gives 110 * 100 / 100 - 100 = 10 (green), against
                                // 125 gives -12 (red), and equal values give 0 (blue).
                                variacao = valor0 > 0 ? valor0 * 100 / valor - 100 : 0;
                            }
                            if (valor > 0)
                            {
                                // The format #,##0.00## shows two to four decimals, with group and
                                // decimal separators from the current culture.
                                grade[sourceline + i, dias + 1] = new SourceGrid.Cells.Cell(valor.ToString("#,##0.00##"));

                                // Today's price keeps the plain blue style; only earlier prices
                                // are coloured by direction.
                                if (dias == 2)
                                {
                                    grade[sourceline + i, dias + 1].View = MDL02;
                                }
                                else
                                {
                                    grade[sourceline + i, dias + 1].View = variacao < 0 ? modelo(-1) :
                                                                             variacao > 0 ? modelo(1) :
                                                                             modelo(0);
                                }

                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Column 11 becomes the chart icon: its text is cleared, its image is loaded
                    // from the embedded resource beside this type, and the shared click controller
                    // is attached.
                    grade[sourceline + i, 11].AddController(ChartClick);
                    grade[sourceline + i, 11].Value = "";
                    grade[sourceline + i, 11].Image = new System.Drawing.Bitmap(this.GetType(), "Resources.chart.gif.jpg");
                    grade[sourceline + i, 11].View = ColumnHeaderMDL;
                    
				}
                // Leaves one blank row between the tables. With 5 commodities the grid has 8 rows,
                // so the caption goes on row 9 and row 8 stays empty.
                sourceline = grade.Rows.Count + 1;
                // Rows 3 to TotalLinAnim - 1 are the price rows; 5 commodities give 8.
                TotalLinAnim = table.Rows.Count + 3;
                // Adds room for the caption, the header row and one row per commodity: 9 + 5 + 2 =
                // 16 rows, 0 to 15.
                grade.Redim(sourceline + table.Rows.Count + 2, 12);

                    //caption
                    grade[sourceline, 0] = new SourceGrid.Cells.Cell("Variações");
                    grade[sourceline, 0].ColumnSpan = colunas;
                    grade[sourceline, 0].View = MDL03;
                    grade[sourceline, 0].Row.Height = 24;
                    sourceline++;

                    //linha2, os nomes variacoes e outros
                    grade[sourceline, 0] = Planilha.celulaCabecalho("");
                    grade[sourceline, 1] = Planilha.celulaCabecalho("Commodity");
                    grade[sourceline, 2] = Planilha.celulaCabecalho("Hora");
                    grade[sourceline, 3] = Planilha.celulaCabecalho("Hoje");
                    grade[sourceline, 4] = Planilha.celulaCabecalho("Ontem");
                    grade[sourceline, 5] = Planilha.celulaCabecalho("15 dias");
                    grade[sourceline, 6] = Planilha.celulaCabecalho("30 dias");
                    grade[sourceline, 7] = Planilha.celulaCabecalho("180 dias");
                    grade[sourceline, 8] = Planilha.celulaCabecalho("1 ano");
                    grade[sourceline, 9] = Planilha.celulaCabecalho("2 anos");
                    grade[sourceline, 10] = Planilha.celulaCabecalho("3 anos");
                    grade[sourceline, 11] = Planilha.celulaCabecalho("");
                sourceline++;

                //criando as demais linhas
                for (int linha = sourceline; linha < grade.RowsCount; linha++)
                {
                    // Numbering restarts at 1 in the variations table; every cell gets mdlellipsis
                    // until the values below replace it.
                    int linhaNum = linha - sourceline + 1;
                    grade[linha, 0] = Planilha.celulaCabecalho(linhaNum.ToString());
                    for (int j = 1; j < grade.ColumnsCount; j++)
                    {
                        grade[linha, j] = new SourceGrid.Cells.Cell("");
                        grade[linha, j].View = mdlellipsis;
                    }

                }


                // Same source rows as the price table, in the same order, so row i of both tables
                // is the same commodity.
                for (int index = 0; index < table.Rows.Count; index++)
                {
                    DataRow linha = table.Rows[index];
                    decimal valor0 = (decimal)linha["valor0"];
                    decimal variacao = Convert.ToDecimal(1 - (linha[5].ToString().Equals("") ? 0 : (decimal)linha[5])) / 100;
                    grade[sourceline + index, 1] = new SourceGrid.Cells.Cell(linha[0].ToString());
                    grade[sourceline + index, 1].View = modeloNumeric;

                    grade[sourceline + index, 2] = new SourceGrid.Cells.Cell(linha[1].ToString());
                    grade[sourceline + index, 2].View = mdlCaption;

                    decimal hoje = (decimal)linha[2];
                    decimal ontem = (decimal)linha[3];

                    if (hoje > 0)
                    {
                        grade[sourceline + index, 3] = new SourceGrid.Cells.Cell("");
                        grade[sourceline + index, 4] = new SourceGrid.Cells.Cell("");
                    }
                    grade[sourceline + index, 3].View = MDL02;

                    // A DBNull value prints as an empty string, so a missing price for today shows
                    // as 0.00.
                    decimal valor = linha[2].ToString().Equals("") ? 0 : (decimal)linha[2];
                    grade[sourceline + index, 3] = new SourceGrid.Cells.Cell(valor.ToString("#,##0.00##"));
                    grade[sourceline + index, 3].View = MDL02;

                    // dia 3 to 9 fills columns 4 to 10, under the headers Ontem to 3 anos.
                    for (int dia = 3; dia < 10; dia++)
                    {
                        // An empty earlier price counts as 0, as column 5 above, and leaves the
                        // cell blank.
                        decimal percentual = linha[dia].ToString().Equals("") ? 0 : (decimal)linha[dia];
                        if (percentual > 0)
                        {
                            decimal calculo = 0;
                            if (percentual > 0 && valor0 > 0)
                            {
                                // Same formula as the price table, shown as text: 110 against 100
                                // gives 10.00%. If valor0 is not positive the cell shows 0.00% in
                                // blue.
                                calculo = valor0 > 0 ? valor0 * 100 / percentual - 100 : 0;
                            }
                            grade[sourceline + index, dia + 1] = new SourceGrid.Cells.Cell(calculo.ToString("#0.00") + "%");
                                if (calculo > 0)
                                {
                                    grade[sourceline + index, dia + 1].View = modelo(1);
                                }
                                else if (calculo < 0)
                                {
                                    grade[sourceline + index, dia + 1].View = modelo(-1);
                                }
                                else
                                {
                                    grade[sourceline + index, dia + 1].View = modelo(0);
                                }
                            
                        }
                    }
                    // Column 11 gets no icon here, only the name style.
                    grade[sourceline + index, 11].View = modeloNumeric;
                }
            }


		}
        /// <summary>
        /// Returns a new view on each call: -1 gives red, 0 blue and 1 green, each with white bold
        /// text; any other value gives white with black text. animar later reads these colours back
        /// through Color.ToString.
        /// </summary>
        private SourceGrid.Cells.Views.Cell modelo(int estado)
        {
            DevAge.Drawing.BorderLine borderHeader2 = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), .5f);
            DevAge.Drawing.RectangleBorder headerBorder = new DevAge.Drawing.RectangleBorder(borderHeader2, borderHeader2, borderHeader2, borderHeader2);

            SourceGrid.Cells.Views.Cell ModeloCelulaIndefinida = new SourceGrid.Cells.Views.Cell();
            ModeloCelulaIndefinida.Font = new Font("Verdana", 8, FontStyle.Bold);
            ModeloCelulaIndefinida.Border = headerBorder;
            SourceGrid.Cells.Views.Cell PintarCelulaNumerica = new SourceGrid.Cells.Views.Cell();
            PintarCelulaNumerica.Border = headerBorder;
            PintarCelulaNumerica.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            PintarCelulaNumerica.Font = new Font("Verdana", 8, FontStyle.Bold);
            switch (estado)
            {
                case -1:
                    PintarCelulaNumerica.BackColor = Color.Red;
                    PintarCelulaNumerica.ForeColor = Color.White;
                    break;
                case 0:
                    PintarCelulaNumerica.BackColor = Color.Blue;
                    PintarCelulaNumerica.ForeColor = Color.White;
                    break;
                case 1:
                    PintarCelulaNumerica.BackColor = Color.Green;
                    PintarCelulaNumerica.ForeColor = Color.White;
                    break;
                default:
                    PintarCelulaNumerica.BackColor = Color.White;
                    PintarCelulaNumerica.ForeColor = Color.Black;
                    break;
            }
            return PintarCelulaNumerica;
        }

        /// <summary>
        /// Moves the gold highlight. It first restores row ultLinha using the strings saved on the
        /// previous call, then saves row linha's colours and paints its columns 3 to 10 gold.
        /// Restoring before saving matters when the same row is picked twice in a row, because the
        /// saved strings are then the real colours and not gold.
        /// </summary>
        private void animar(int linha, int ultLinha)
        {
            DevAge.Drawing.BorderLine borderGridCell = new DevAge.Drawing.BorderLine(Color.LightGray, .5f);
            DevAge.Drawing.RectangleBorder borderWhite = new DevAge.Drawing.RectangleBorder(borderGridCell, borderGridCell, borderGridCell, borderGridCell);
            SourceGrid.Cells.Views.Cell PintarEspecialAmarelo = new SourceGrid.Cells.Views.Cell();
            PintarEspecialAmarelo.Border = borderWhite;
            PintarEspecialAmarelo.Font = new Font("Verdana", 8, FontStyle.Bold);
            PintarEspecialAmarelo.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            PintarEspecialAmarelo.BackColor = Color.Gold;
            PintarEspecialAmarelo.ForeColor = Color.Black;
            SourceGrid.Cells.Views.Cell PintarCelulaNumerica = new SourceGrid.Cells.Views.Cell();
            PintarCelulaNumerica.Border = borderWhite;
            PintarCelulaNumerica.Font = new Font("Verdana", 8, FontStyle.Bold);
            PintarCelulaNumerica.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            PintarCelulaNumerica.BackColor = Color.White;
            PintarCelulaNumerica.ForeColor = Color.Blue;

            DevAge.Drawing.BorderLine borderHeader2 = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), .5f);
            DevAge.Drawing.RectangleBorder headerBorder = new DevAge.Drawing.RectangleBorder(borderHeader2, borderHeader2, borderHeader2, borderHeader2);

            SourceGrid.Cells.Views.Cell ModeloCelula4 = new SourceGrid.Cells.Views.Cell();
            ModeloCelula4.Font = new Font("Verdana", 8, FontStyle.Bold);
            ModeloCelula4.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            ModeloCelula4.Border = headerBorder;

            SourceGrid.Cells.Views.Cell ModeloCelula5 = new SourceGrid.Cells.Views.Cell();
            ModeloCelula5.Font = new Font("Verdana", 8, FontStyle.Bold);
            ModeloCelula5.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            ModeloCelula5.Border = headerBorder;

            SourceGrid.Cells.Views.Cell ModeloCelula6 = new SourceGrid.Cells.Views.Cell();
            ModeloCelula6.Font = new Font("Verdana", 8, FontStyle.Bold);
            ModeloCelula6.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            ModeloCelula6.Border = headerBorder;

            SourceGrid.Cells.Views.Cell ModeloCelula7 = new SourceGrid.Cells.Views.Cell();
            ModeloCelula7.Font = new Font("Verdana", 8, FontStyle.Bold);
            ModeloCelula7.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            ModeloCelula7.Border = headerBorder;

            SourceGrid.Cells.Views.Cell ModeloCelula8 = new SourceGrid.Cells.Views.Cell();
            ModeloCelula8.Font = new Font("Verdana", 8, FontStyle.Bold);
            ModeloCelula8.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            ModeloCelula8.Border = headerBorder;

            SourceGrid.Cells.Views.Cell ModeloCelula9 = new SourceGrid.Cells.Views.Cell();
            ModeloCelula9.Font = new Font("Verdana", 8, FontStyle.Bold);
            ModeloCelula9.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            ModeloCelula9.Border = headerBorder;

            SourceGrid.Cells.Views.Cell ModeloCelula10 = new SourceGrid.Cells.Views.Cell();
            ModeloCelula10.Font = new Font("Verdana", 8, FontStyle.Bold);
            ModeloCelula10.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            ModeloCelula10.Border = headerBorder;

            // Column 3 of a price row always carries the plain blue style, so it is restored
            // without a saved colour.
            grade[ultLinha, 3].View = PintarCelulaNumerica;

            // Color.ToString gives "Color [Red]" for a named colour, which is how the saved
            // strings are compared with the three colours modelo uses.
            if ("Color [Red]".Equals(linha4))
            {
                ModeloCelula4.BackColor = Color.Red;
                ModeloCelula4.ForeColor = Color.White;
            }
            if ("Color [Green]".Equals(linha4))
            {
                ModeloCelula4.BackColor = Color.Green;
                ModeloCelula4.ForeColor = Color.White;
            }
            if ("Color [Blue]".Equals(linha4))
            {
                ModeloCelula4.BackColor = Color.Blue;
                ModeloCelula4.ForeColor = Color.White;
            }
            // lstEstado_Click sets "nada" after each load, so the first restore on a new grid
            // touches only column 3. Saved text that matches none of the three checks still
            // assigns a view with the default back colour.
            if (linha4 != "nada") { grade[ultLinha, 4].View = ModeloCelula4; }

            if ("Color [Red]".Equals(linha5))
            {
                ModeloCelula5.BackColor = Color.Red;
                ModeloCelula5.ForeColor = Color.White;
            }
            if ("Color [Green]".Equals(linha5))
            {
                ModeloCelula5.BackColor = Color.Green;
                ModeloCelula5.ForeColor = Color.White;
            }
            if ("Color [Blue]".Equals(linha5))
            {
                ModeloCelula5.BackColor = Color.Blue;
                ModeloCelula5.ForeColor = Color.White;
            }
            if (linha5 != "nada") { grade[ultLinha, 5].View = ModeloCelula5; }

            if ("Color [Red]".Equals(linha6))
            {
                ModeloCelula6.BackColor = Color.Red;
                ModeloCelula6.ForeColor = Color.White;
            }
            if ("Color [Green]".Equals(linha6))
            {
                ModeloCelula6.BackColor = Color.Green;
                ModeloCelula6.ForeColor = Color.White;
            }
            if ("Color [Blue]".Equals(linha6))
            {
                ModeloCelula6.BackColor = Color.Blue;
                ModeloCelula6.ForeColor = Color.White;
            }
            if (linha6 != "nada") { grade[ultLinha, 6].View = ModeloCelula6; }

            if ("Color [Red]".Equals(linha7))
            {
                ModeloCelula7.BackColor = Color.Red;
                ModeloCelula7.ForeColor = Color.White;
            }
            if ("Color [Green]".Equals(linha7))
            {
                ModeloCelula7.BackColor = Color.Green;
                ModeloCelula7.ForeColor = Color.White;
            }
            if ("Color [Blue]".Equals(linha7))
            {
                ModeloCelula7.BackColor = Color.Blue;
                ModeloCelula7.ForeColor = Color.White;
            }
            if (linha7 != "nada") { grade[ultLinha, 7].View = ModeloCelula7; }

            if ("Color [Red]".Equals(linha8))
            {
                ModeloCelula8.BackColor = Color.Red;
                ModeloCelula8.ForeColor = Color.White;
            }
            if ("Color [Green]".Equals(linha8))
            {
                ModeloCelula8.BackColor = Color.Green;
                ModeloCelula8.ForeColor = Color.White;
            }
            if ("Color [Blue]".Equals(linha8))
            {
                ModeloCelula8.BackColor = Color.Blue;
                ModeloCelula8.ForeColor = Color.White;
            }
            if (linha8 != "nada") { grade[ultLinha, 8].View = ModeloCelula8; }

            if ("Color [Red]".Equals(linha9))
            {
                ModeloCelula9.BackColor = Color.Red;
                ModeloCelula9.ForeColor = Color.White;
            }
            if ("Color [Green]".Equals(linha9))
            {
                ModeloCelula9.BackColor = Color.Green;
                ModeloCelula9.ForeColor = Color.White;
            }
            if ("Color [Blue]".Equals(linha9))
            {
                ModeloCelula9.BackColor = Color.Blue;
                ModeloCelula9.ForeColor = Color.White;
            }
            if (linha9 != "nada") { grade[ultLinha, 9].View = ModeloCelula9; }

            if ("Color [Red]".Equals(linha10))
            {
                ModeloCelula10.BackColor = Color.Red;
                ModeloCelula10.ForeColor = Color.White;
            }
            if ("Color [Green]".Equals(linha10))
            {
                ModeloCelula10.BackColor = Color.Green;
                ModeloCelula10.ForeColor = Color.White;
            }
            if ("Color [Blue]".Equals(linha10))
            {
                ModeloCelula10.BackColor = Color.Blue;
                ModeloCelula10.ForeColor = Color.White;
            }
            if (linha10 != "nada") { grade[ultLinha, 10].View = ModeloCelula10; }
            // The restored row is repainted here, and the gold row after the block below.
            grade.Refresh();

            // These are read before the row is painted gold, so the strings hold the row's own
            // colours for the next restore.
            linha4 = grade[linha, 4].View.BackColor.ToString();
            linha5 = grade[linha, 5].View.BackColor.ToString();
            linha6 = grade[linha, 6].View.BackColor.ToString();
            linha7 = grade[linha, 7].View.BackColor.ToString();
            linha8 = grade[linha, 8].View.BackColor.ToString();
            linha9 = grade[linha, 9].View.BackColor.ToString();
            linha10 = grade[linha, 10].View.BackColor.ToString();

            grade[linha, 3].View = PintarEspecialAmarelo;
            grade[linha, 4].View = PintarEspecialAmarelo;
            grade[linha, 5].View = PintarEspecialAmarelo;
            grade[linha, 6].View = PintarEspecialAmarelo;
            grade[linha, 7].View = PintarEspecialAmarelo;
            grade[linha, 8].View = PintarEspecialAmarelo;
            grade[linha, 9].View = PintarEspecialAmarelo;
            grade[linha, 10].View = PintarEspecialAmarelo;
            grade.Refresh();
            // The next call restores this row.
            ultLin = linha;
       
        }
        /// <summary>
        /// Repaints the grid, then the form; reached through delegateatualizar.
        /// </summary>
        private void atualizar()
        {
            grade.Refresh();           
            this.Refresh();
        }
        /// <summary>
        /// Registers tp with the parent and, when config.Default.agroresumoFiltrar is set, loads
        /// the stored state at once. The stored value is placed on the button as text and then goes
        /// through estado2uf like a menu choice. Errors inside the try, including a failed first
        /// load, are ignored; the registration sits outside it.
        /// </summary>
        private void frmAgroresumo_Load(object sender, System.EventArgs e)
        {
            // The form must be shown with a frmMain parent, because every later handler uses pai.
            pai = (Estacao.frmMain)this.ParentForm;
            pai.adicionarTarefa(tp);
            try
            {
                pai.btnAgroResumo.Enabled = true;


                if (config.Default.agroresumoFiltrar)
                {
                    lstEstado.Text = config.Default.agroresumoUf;
                    this.lstEstado_Click(null, null);
                }
            }
            catch { }
        }


        #region [mdlView]
        /// <summary>
        /// Works like modelo, but with an alignment chosen by the caller and a different colour
        /// set: -1 gives red, 0 yellow with black text, and any other value blue.
        /// </summary>
        private SourceGrid.Cells.Views.Cell mdlView(int tipo, DevAge.Drawing.ContentAlignment alinhamento)
        {
            DevAge.Drawing.BorderLine borderHeader2 = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), .5f);
            DevAge.Drawing.RectangleBorder headerBorder = new DevAge.Drawing.RectangleBorder(borderHeader2, borderHeader2, borderHeader2, borderHeader2);

            SourceGrid.Cells.Views.Cell ModeloCelulaIndefinida = new SourceGrid.Cells.Views.Cell();
            SourceGrid.Cells.Views.Cell PintarCelulaNumerica = new SourceGrid.Cells.Views.Cell();
            PintarCelulaNumerica.Border = headerBorder;
            PintarCelulaNumerica.TextAlignment = alinhamento;
            PintarCelulaNumerica.Font = new Font("Verdana", 8, FontStyle.Bold);
            PintarCelulaNumerica.Border = headerBorder;

            switch (tipo)
            {
                case -1:
                    PintarCelulaNumerica.BackColor = Color.Red;
                    PintarCelulaNumerica.ForeColor = Color.White;
                    break;
                case 0:
                    PintarCelulaNumerica.BackColor = Color.Yellow;
                    PintarCelulaNumerica.ForeColor = Color.Black;
                    break;
                default:
                    PintarCelulaNumerica.BackColor = Color.Blue;
                    PintarCelulaNumerica.ForeColor = Color.White;
                    break;
            }
            return PintarCelulaNumerica;
        }

        #endregion

        #region [eventos]

        /// <summary>
        /// Keeps frmMain's task tab in step with the window that has focus.
        /// </summary>
        private void frmAgroresumo_Activated(object sender, System.EventArgs e)
        {
            pai.ativarTarefa(tp);
        }

        /// <summary>
        /// Takes tp off frmMain's list, pairing with adicionarTarefa in Load.
        /// </summary>
        private void frmAgroresumo_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)   
        {
            pai.removerTarefa(tp);
        }

        /// <summary>
        /// Reloads through the same path as a click, so it reads the current button text and goes
        /// through the same status line and error handling.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            lstEstado_Click(null,null);
        }

        /// <summary>
        /// Only changes the button text; nothing loads until the text part of lstEstado or the Ver
        /// button is clicked, and both are wired to lstEstado_Click.
        /// </summary>
        private void menuEstado_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ContextMenuStrip ctx = (ContextMenuStrip)sender;
            ToolStripItem menuItem = e.ClickedItem;
            lstEstado.Text = menuItem.Text;
        }

        /// <summary>
        /// Single entry point for loading, used by both buttons, the minute timer and Load.
        /// "Locais" is the designer's initial text and means no state has been chosen yet.
        /// </summary>
        private void lstEstado_Click(object sender, System.EventArgs e)
        {
            if (lstEstado.Text.Equals("Locais"))
            {
                erro.SetError(lstEstado, "Selecione um estado válido!");
                return;
            }
            // The error is cleared before dsrGrade so that any message it sets survives. The
            // parent is refreshed so the status text paints before the synchronous service call.
            this.Cursor = Cursors.WaitCursor;
            erro.SetError(lstEstado, "");
            pai.lblStatus.Text = "Lendo agroresumo...";
            pai.Refresh();
            string uf = funcoes.estado2uf(lstEstado.Text);
            this.dsrGrade(uf);
            pai.lblStatus.Text = "Concluído";
            pai.Refresh();

            // The timer is started even if dsrGrade failed, so the next minute tries again.
            if (!timer.Enabled)
            {
                timer.Enabled = true;
            }
            // Reset after the grid is rebuilt so that animar does not restore colours saved from
            // the old grid's rows.
            ultLin = 3;
            linha4 = "nada";
            linha5 = "nada";
            linha6 = "nada";
            linha7 = "nada";
            linha8 = "nada";
            linha9 = "nada";
            linha10 = "nada";
            //
            // animaçao
            //
            if (!animacao.Enabled)
            {
                animacao.Enabled = true;
            }
            this.Cursor = Cursors.Default;



        }

        /// <summary>
        /// Picks a random price row and passes it to animar together with the previous one.
        /// Random.Next's upper bound is exclusive, so with TotalLinAnim at 8 the row is 3 to 7. The
        /// next tick comes after 1000 to 9999 ms; ultLinha here holds that interval, not a row.
        /// </summary>
        private void animacao_Tick(object sender, System.EventArgs e)
        {
            int linha = 0;
            int ultLinha = 0;
            // TotalLinAnim is 0 after the single-row case and 3 after an empty table: no price
            // rows to highlight.
            if (TotalLinAnim <= 3) return;
            System.Random Rtotal = new Random();
            linha = Rtotal.Next(3, TotalLinAnim);
            System.Random RtimeN = new Random();
            ultLinha = RtimeN.Next(1000, 10000);
            animacao.Interval = ultLinha;

            this.animar(linha, ultLin);
        }

        /// <summary>
        /// Opens a chart for the commodity in the clicked row; SourceGrid passes the clicked cell's
        /// context as sender.
        /// </summary>
        private void chartClickEvent_Click(object sender, System.EventArgs e)
        {
            SourceGrid.CellContext cell = (SourceGrid.CellContext)sender;
            // The name comes from column 1 of the clicked row. The state comes from the button
            // text at click time, which can differ from the state the grid was loaded with if a
            // new menu pick has not been loaded yet.
            string commodity = grade[cell.Position.Row, 1].Value.ToString();
            string local = funcoes.estado2uf(lstEstado.Text);
            commodity = commodity.TrimEnd();
            this.Refresh();
            frmGraficoNovo frmChart = new frmGraficoNovo();
            // The chart opens beside this window, as a child of frmMain.
            frmChart.MdiParent = pai;
            // gera_grafico runs before Show, with trailing spaces already trimmed from the name.
            frmChart.gera_grafico(local, commodity);
            frmChart.Show();

        }

        #endregion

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
		#region [Initialize]
		/// <summary>
		/// Designer layout: painelFiltro sits docked on top with lstEstado, the Ver button and a
		/// legend with Alta on green, Estável on navy and Queda on red, and grade fills the rest.
		/// Both Ver and lstEstado click into lstEstado_Click. timer fires every 60000 ms and
		/// animacao first after 2000 ms, but neither is enabled here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.painelFiltro = new System.Windows.Forms.Panel();
			this.btnSobre = new mRibbon.RibbonButton();
			this.lstEstado = new RibbonStyle.RibbonMenuButton();
			this.menuEstado = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.grade = new SourceGrid.Grid();
			this.erro = new System.Windows.Forms.ErrorProvider(this.components);
			this.dica = new Omarslvd.Windows.Forms.SuperToolTip();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.animacao = new System.Windows.Forms.Timer(this.components);
			this.painelFiltro.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
			this.SuspendLayout();
			// 
			// painelFiltro
			// 
			this.painelFiltro.Controls.Add(this.btnSobre);
			this.painelFiltro.Controls.Add(this.lstEstado);
			this.painelFiltro.Controls.Add(this.label4);
			this.painelFiltro.Controls.Add(this.label3);
			this.painelFiltro.Controls.Add(this.label5);
			this.painelFiltro.Controls.Add(this.label2);
			this.painelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
			this.painelFiltro.Location = new System.Drawing.Point(0, 0);
			this.painelFiltro.Name = "painelFiltro";
			this.painelFiltro.Size = new System.Drawing.Size(822, 61);
			this.painelFiltro.TabIndex = 0;
			// 
			// btnSobre
			// 
			this.btnSobre.BackColor = System.Drawing.Color.Transparent;
			this.btnSobre.Image = global::Estacao.Properties.Resources.busca_peq;
			this.btnSobre.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSobre.IsFlat = true;
			this.btnSobre.IsPressed = false;
			this.btnSobre.Location = new System.Drawing.Point(214, 16);
			this.btnSobre.Margin = new System.Windows.Forms.Padding(1);
			this.btnSobre.Name = "btnSobre";
			this.btnSobre.Padding = new System.Windows.Forms.Padding(2);
			this.btnSobre.Size = new System.Drawing.Size(44, 19);
			this.btnSobre.TabIndex = 27;
			this.btnSobre.Text = "Ver";
			this.btnSobre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSobre.Click += new System.EventHandler(this.lstEstado_Click);
			// 
			// lstEstado
			// 
			this.lstEstado.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.ToDown;
			this.lstEstado.BackColor = System.Drawing.Color.Transparent;
			this.lstEstado.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
			this.lstEstado.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
			this.lstEstado.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
			this.lstEstado.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
			this.lstEstado.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.lstEstado.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.lstEstado.ContextMenuStrip = this.menuEstado;
			this.lstEstado.FadingSpeed = 20;
			this.lstEstado.FlatAppearance.BorderSize = 0;
			this.lstEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lstEstado.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstEstado.ForeColor = System.Drawing.Color.DarkBlue;
			this.lstEstado.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.None;
			this.lstEstado.Image = global::Estacao.Properties.Resources.folder;
			this.lstEstado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lstEstado.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.Left;
			this.lstEstado.ImageOffset = 2;
			this.lstEstado.IsPressed = false;
			this.lstEstado.KeepPress = false;
			this.lstEstado.Location = new System.Drawing.Point(12, 13);
			this.lstEstado.MaxImageSize = new System.Drawing.Point(0, 0);
			this.lstEstado.MenuPos = new System.Drawing.Point(0, 0);
			this.lstEstado.Name = "lstEstado";
			this.lstEstado.Radius = 4;
			this.lstEstado.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.Yes;
			this.lstEstado.Size = new System.Drawing.Size(186, 24);
			this.lstEstado.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.Yes;
			this.lstEstado.SplitDistance = 14;
			this.dica.SetSuperToolTipText(this.lstEstado, "Clique na seta para selecionar um estado\r\nClique no texto para ler o agroresumo.")
				;
			this.dica.SetSuperToolTipTitle(this.lstEstado, "Locais");
			this.lstEstado.TabIndex = 3;
			this.lstEstado.Text = "Locais";
			this.lstEstado.Title = "";
			this.dica.SetToolTip(this.lstEstado, "Clique na seta para selecionar um estado");
			this.lstEstado.UseVisualStyleBackColor = true;
			this.lstEstado.Click += new System.EventHandler(this.lstEstado_Click);
			// 
			// menuEstado
			// 
			this.menuEstado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.menuEstado.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.menuEstado.Name = "menuEstado";
			this.menuEstado.Size = new System.Drawing.Size(61, 4);
			this.menuEstado.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuEstado_ItemClicked);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Red;
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(577, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(70, 20);
			this.label4.TabIndex = 2;
			this.label4.Text = "Queda";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Green;
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(425, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 20);
			this.label3.TabIndex = 1;
			this.label3.Text = "Alta";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.Navy;
			this.label5.Location = new System.Drawing.Point(425, 13);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(49, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "Legenda";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Navy;
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(501, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 20);
			this.label2.TabIndex = 0;
			this.label2.Text = "Estável";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// grade
			// 
			this.grade.BackColor = System.Drawing.Color.Transparent;
			this.grade.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grade.Location = new System.Drawing.Point(0, 61);
			this.grade.Name = "grade";
			this.grade.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
			this.grade.SelectionMode = SourceGrid.GridSelectionMode.Row;
			this.grade.Size = new System.Drawing.Size(822, 503);
			this.grade.TabIndex = 24;
			this.grade.TabStop = true;
			this.grade.ToolTipText = "";
			// 
			// erro
			// 
			this.erro.ContainerControl = this;
			// 
			// dica
			// 
			this.dica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
			this.dica.ForeColor = System.Drawing.Color.White;
			this.dica.StripAmpersands = true;
			// 
			// timer
			// 
			this.timer.Interval = 60000;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// animacao
			// 
			this.animacao.Interval = 2000;
			this.animacao.Tick += new System.EventHandler(this.animacao_Tick);
			// 
			// frmAgroresumo
			// 
			this.Angle = 90;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
			this.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(193)))), ((int)(((byte)(232)))));
			this.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
			this.ClientSize = new System.Drawing.Size(822, 564);
			this.Controls.Add(this.grade);
			this.Controls.Add(this.painelFiltro);
			this.Name = "frmAgroresumo";
			this.Text = "Agroresumo";
			this.Load += new System.EventHandler(this.frmAgroresumo_Load);
			this.Activated += new System.EventHandler(this.frmAgroresumo_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAgroresumo_FormClosing);
			this.painelFiltro.ResumeLayout(false);
			this.painelFiltro.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
