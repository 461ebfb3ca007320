/*
 * Shows a five-row grid where the user picks commodities and, for commodities that have them, a
 * UF. It then shows today's and yesterday's quotes from the Commodity web service, the percent
 * change, and a minimum and maximum band the user may edit. Edits go through one shared cell
 * controller into CellCustomFormat_ValueChanged, which fetches quotes through setCotacao and
 * resets the band cells. setMonitor writes each data row's name, UF and band to four parallel
 * string collections in config.Default; getMonitor reads them back and rebuilds the text report
 * through setRelatorio, and temMudanca checks the saved rows against live quotes. The parent
 * frmMain, taken in the Load handler, owns the status label, the monitor buttons and the task tab,
 * and dsrGrade must build the grid and viewValor before any other grid method runs.
 */
#region using
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Specialized;

using SourceGrid;
using DevAge.Drawing;
using DevAge.ComponentModel;
using DevAge.ComponentModel.Converter;


using Boot.UI;

using Estacao.wsCommodity;
#endregion

namespace Estacao{
    /// <summary>
    /// Grid rows 0 to 2 are headers and rows 3 to 7 are data rows. Every method indexes the grid
    /// with these fixed positions: column 1 name, 2 UF, 3 today, 4 yesterday, 5 variation, 6
    /// minimum and 7 maximum.
    /// </summary>
    public class frmMonitor : GradientForm
    {

        /// <summary>
        /// Set from ParentForm in frmMonitor_Load and null until then, so setCotacao,
        /// mensagemStatus, gravar, desfazer, limpar and the Activated and FormClosing handlers need
        /// the form shown inside a frmMain first.
        /// </summary>
        private frmMain pai = null;
        /// <summary>
        /// Tab standing for this form in the parent: added on Load, activated on Activated and
        /// removed on FormClosing.
        /// </summary>
        private SimpleTabPage tp = new SimpleTabPage();        
        /// <summary>
        /// Keeps the last status text passed to mensagemStatus.
        /// </summary>
        private string mensagem;
        /// <summary>
        /// Shared view for every value cell in rows 3 to 7, built by dsrGrade from the user's font
        /// and colours and reused by the change handler, setCotacao and getMonitor; it is null
        /// until dsrGrade runs.
        /// </summary>
        private SourceGrid.Cells.Views.Cell viewValor;

        public delegate void DelegateMensagem(string mensagem);
        /// <summary>
        /// Public access to the private mensagemStatus, bound in the constructor.
        /// </summary>
        public DelegateMensagem delegatemensagem;

        #region controles
        private Panel panelGrade;
        private SourceGrid.Grid grade;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox txtRelatorio;
        #endregion
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblCommodity;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox2;
		private System.ComponentModel.IContainer components = null;


		public frmMonitor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            this.tp.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.tp.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
			// Appending the current date and time gives each instance its own tab name, to the
			// resolution of the date string.
			this.tp.Name = "frmMonitor" + System.DateTime.Now.ToString();
			this.tp.Size = new System.Drawing.Size(903, 24);
			this.tp.Text = "Trava de Mercado";
            this.delegatemensagem = new DelegateMensagem(mensagemStatus);
		}

        /// <summary>
        /// Returns true when any saved row's current quote lies outside its saved band. It reads
        /// the four collections written by setMonitor, which are parallel by index, and asks the
        /// web service for each name and UF at the current time. The loop stops at the first
        /// "(Nenhum)" entry, so rows after an empty slot are never checked. Example: a quote of 65
        /// with a band of 40 to 60 gives true. When no settings have been saved, the result is
        /// false.
        /// </summary>
        public bool temMudanca()
        {
            bool resposta = false;
            StringCollection commodityNome = config.Default.monitorCommodity;
            if (commodityNome != null)
            {
                StringCollection commodityUf = config.Default.monitorUf;
                StringCollection faixaMinima = config.Default.monitorMinima;
                StringCollection faixaMaxima = config.Default.monitorMaxima;

                Commodity ws = new Commodity();
                for (int i = 0; i < commodityNome.Count; i++)
                {
                    if (commodityNome[i].Equals("(Nenhum)"))
                        break;

                    string nome = commodityNome[i];
                    string UF = commodityUf[i];

                    // One synchronous web-service call per saved row, so the caller waits for all
                    // of them.
                    decimal cotacao = ws.getValor(nome, UF, DateTime.Now);

                    //retira-se o R$ dos valores
                    string regra = @"[R$ ]";
                    // The pattern is a character class, so every 'R', '$' and space is removed
                    // wherever it appears, and IgnoreCase removes 'r' too. Example: "R$ 12,50"
                    // becomes "12,50", which Convert.ToDecimal then parses with the current
                    // culture.
                    RegexOptions options = RegexOptions.None;
                    options = RegexOptions.IgnoreCase;
                    Regex reg1 = new Regex(regra, options);
                    string strminima = reg1.Replace(faixaMinima[i], "");
                    string strmaxima = reg1.Replace(faixaMaxima[i], "");
                    // An empty limit counts as zero, as in getMonitor: no positive quote falls
                    // below an empty minimum, and every one is above an empty maximum.
                    decimal decMinima = strminima.Equals("") ? decimal.Zero : Convert.ToDecimal(strminima);
                    decimal decMaxima = strmaxima.Equals("") ? decimal.Zero : Convert.ToDecimal(strmaxima);

                    // The test is strict, so a quote equal to the minimum or maximum counts as
                    // inside. Once the result is true it stays true, but the loop still calls the
                    // service for the remaining rows.
                    if (cotacao > decMaxima ||
                        cotacao < decMinima)
                        resposta = true;
                }
            }
            return resposta;
        }


        #region GRADE
		/// <summary>
		/// Rebuilds the whole grid: three header rows and five empty data rows, with editors and
		/// the shared change controller attached. The views read font and colours from
		/// config.Default on each call, so a new call picks up changed user settings. Values
		/// already in the grid are lost; limpar, the Load handler and button1_Click call it.
		/// </summary>
		private void dsrGrade()
		{
            RectangleBorder border = Planilha.celulaBorda();
            BorderLine borderblack = new BorderLine(System.Drawing.Color.FromArgb(93, 130, 167), 0.5f);
            BorderLine borderlightblack = new BorderLine(System.Drawing.Color.FromArgb(149, 174, 201), 0.5f);
            RectangleBorder border2 = new RectangleBorder(BorderLine.NoBorder,
                                                            borderlightblack,
                                                            BorderLine.NoBorder,
                                                            BorderLine.NoBorder);

            //colunas de cabeçalho
            SourceGrid.Cells.Views.ColumnHeader colCabecalho = new SourceGrid.Cells.Views.ColumnHeader();
            colCabecalho.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            colCabecalho.BackColor = System.Drawing.Color.FromArgb(228, 236, 247);
            colCabecalho.Border = border;

            SourceGrid.Cells.Views.Cell headerCabecalho = new SourceGrid.Cells.Views.Cell();
            headerCabecalho.Border = DevAge.Drawing.RectangleBorder.NoBorder;
            headerCabecalho.Font = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Bold);
            headerCabecalho.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;           
            headerCabecalho.BackColor = System.Drawing.Color.White;
            headerCabecalho.ForeColor = System.Drawing.Color.Navy;

            SourceGrid.Cells.Views.Cell headerCabecalho2 = new SourceGrid.Cells.Views.Cell();
            headerCabecalho2.Border = border2;
            headerCabecalho2.Font = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Bold);
            headerCabecalho2.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            headerCabecalho2.BackColor = System.Drawing.Color.White;
            headerCabecalho2.ForeColor = System.Drawing.Color.Navy;

            //Attributos - Tamanho padrao
            SourceGrid.Cells.Views.Cell AttributosPadrao = new SourceGrid.Cells.Views.Cell();
            AttributosPadrao.BackColor = System.Drawing.Color.Gray;
            AttributosPadrao.Font = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Bold);
            AttributosPadrao.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;

            //Configurações feitas pelo Usuario
            AttributosPadrao.Font = config.Default.planilhaCelulaFonte;
            AttributosPadrao.BackColor = config.Default.planilhaCelulaCorFundo;
            AttributosPadrao.ForeColor = config.Default.planilhaCelulaCorFonte;
            //--------------------------------------           

            //Attributos - Padrao sem os titulos
            SourceGrid.Cells.Views.Cell AttributosPadraoSemTitulo = new SourceGrid.Cells.Views.Cell();
            AttributosPadraoSemTitulo.Font = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Bold);
            AttributosPadraoSemTitulo.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

            //Configurações feitas pelo Usuario
            AttributosPadraoSemTitulo.Font = config.Default.planilhaCelulaFonte;
            AttributosPadraoSemTitulo.BackColor = config.Default.planilhaCelulaCorFundo;
            AttributosPadraoSemTitulo.ForeColor = config.Default.planilhaCelulaCorFonte;
            //--------------------------------------

            //subtotais
            viewValor = new SourceGrid.Cells.Views.Cell();
            viewValor.BackColor = System.Drawing.Color.Gray;
            viewValor.Font = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Bold);
            viewValor.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;

            //Configurações feitas pelo Usuario
            viewValor.Font = config.Default.planilhaCelulaFonte;
            viewValor.BackColor = config.Default.planilhaCelulaCorFundo;
            viewValor.ForeColor = config.Default.planilhaCelulaCorFonte;
            //--------------------------------------


            grade.Redim(2, 9);
            // Only the first eight letters are used, A to H over columns 1 to 8; column 0 holds
            // row numbers.
            string letras = "ABCDEFGHIJKLMN";

            //configura a linha maior e letras
            grade.Rows[0].Height = 24;
            grade[0, 0] = Planilha.celulaCabecalho("");

            for (int i = 1; i < 9; i++)
                grade[0, i] = Planilha.celulaCabecalho(letras[i - 1].ToString());


            SourceGrid.Cells.Views.ColumnHeader voColCenter2 = new SourceGrid.Cells.Views.ColumnHeader();
            voColCenter2.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

            //configura a linha de títulos
            grade[1, 0] = Planilha.celulaCabecalho("1");
            grade[1, 1] = new SourceGrid.Cells.Cell("Commodity");
            grade[1, 1].View = headerCabecalho2;
            grade.Columns[1].Width = 280;           
           
            grade[1, 2] = new SourceGrid.Cells.Cell("UF");
            grade[1, 2].View = headerCabecalho2;
            grade.Columns[2].Width = 80;
            
            grade[1, 3] = new SourceGrid.Cells.Cell("Cotação");
            // Cotação spans columns 3 and 4, with Hoje and Ontem under it in row 2; the band title
            // spans columns 6 and 7 over Mínima and Máxima in the same way.
            grade[1, 3].ColumnSpan = 2;
            grade[1, 3].View = headerCabecalho2;
            grade.Columns[3].Width = 80;
            grade.Columns[4].Width = 80;

            grade[1, 5] = new SourceGrid.Cells.Cell("Variação");
            grade[1, 5].View = headerCabecalho;
            grade.Columns[5].Width = 80;

            grade[1, 6] = new SourceGrid.Cells.Cell("Faixa de Travamento");
            grade[1, 6].View = headerCabecalho;
            grade.Columns[6].Width = 90;
            grade.Columns[7].Width = 90;
            grade[1, 6].ColumnSpan = 2;

            grade[1, 8] = new SourceGrid.Cells.Cell("");
            grade[1, 8].View = headerCabecalho2;
            grade.Columns[8].Width = 80;

            //-----------------           

            grade.Rows.Insert(2);            
            grade[2, 0] = Planilha.celulaCabecalho("2");

            grade[2, 3] = new SourceGrid.Cells.Cell("Hoje");
            grade[2, 3].View = headerCabecalho2;

            grade[2, 4] = new SourceGrid.Cells.Cell("Ontem");
            grade[2, 4].View = headerCabecalho2;

            grade[2, 6] = new SourceGrid.Cells.Cell("Mínima");
            grade[2, 6].View = headerCabecalho2;

            grade[2, 7] = new SourceGrid.Cells.Cell("Máxima");
            grade[2, 7].View = headerCabecalho2;
            grade[2, 7].View.Border = border2;

            grade[2, 8] = new SourceGrid.Cells.Cell("");
            grade[2, 8].View = headerCabecalho2;
            //---------------
        

            grade[1, 1].RowSpan = 2;
            grade[1, 2].RowSpan = 2;
            grade[1, 5].RowSpan = 2;

            // One controller instance serves every name and UF cell, so
            // CellCustomFormat_ValueChanged tells them apart by the column in the cell context.
            SourceGrid.Cells.Controllers.CustomEvents l_CustomEvents = new SourceGrid.Cells.Controllers.CustomEvents();
            l_CustomEvents.ValueChanged += new EventHandler(CellCustomFormat_ValueChanged);

            SourceGrid.Cells.Editors.TextBox moedaEditor = new SourceGrid.Cells.Editors.TextBox(typeof(decimal));
            moedaEditor.TypeConverter = new CurrencyTypeConverter(typeof(decimal));

            // The option list starts with the "(Nenhum)" sentinel, followed by column 1 of each
            // commodity table row; three commodities give an array of four. temMudanca and
            // setRelatorio stop at this sentinel.
            DataTable nomecommodity = funcoes.getCommodity();
            string[] s_comboValues = new string[nomecommodity.Rows.Count+1];
            s_comboValues[0] = "(Nenhum)";
            for (int i = 0; i < nomecommodity.Rows.Count; i++)
            {
                s_comboValues[i+1] = nomecommodity.Rows[i][1].ToString();
            }
            SourceGrid.Cells.Editors.ComboBox comboComissao = new SourceGrid.Cells.Editors.ComboBox(typeof(string), s_comboValues, false);
            comboComissao.Control.Font = new Font("Verdana", 8);
            comboComissao.Control.Height = 12;
            ((ComboBox)comboComissao.Control).FlatStyle = FlatStyle.Flat;

            // Inserts data rows 3 to 7, five in all, each row header showing the grid row number.
            // The UF cell gets no editor here; the change handler adds one when the chosen
            // commodity has UFs.
            for (int i = 3; i < 8; i++)
            {
                grade.Rows.Insert(i);
                grade[i, 0] = Planilha.celulaCabecalho(i.ToString());

                #region primeira coluna
                grade[i, 1] = new SourceGrid.Cells.Cell("(Nenhum)");
                grade[i, 1].Editor = comboComissao;
                grade[i, 1].Editor.EditableMode = EditableMode.AnyKey;
                grade[i, 1].AddController(l_CustomEvents);
                grade[i, 1].View = AttributosPadrao;
                #endregion

                #region segunda coluna
                grade[i, 2] = new SourceGrid.Cells.Cell("(Nenhum)");
                grade[i, 2].AddController(l_CustomEvents);
                grade[i, 2].View = AttributosPadraoSemTitulo;
                #endregion

                #region terceira coluna
                grade[i, 3] = new SourceGrid.Cells.Cell("");
                grade[i, 4] = new SourceGrid.Cells.Cell("");
                grade[i, 5] = new SourceGrid.Cells.Cell("");
                grade[i, 6] = new SourceGrid.Cells.Cell("");
                grade[i, 7] = new SourceGrid.Cells.Cell("");
                grade[i, 8] = new SourceGrid.Cells.Cell("");
                // All value cells share viewValor, so a change to that view shows in every one of
                // them; getModelo builds a separate view when a today cell needs its own colour.
                grade[i, 3].View = this.viewValor;
                grade[i, 4].View = this.viewValor;
                grade[i, 5].View = this.viewValor;
                grade[i, 6].View = this.viewValor;
                grade[i, 7].View = this.viewValor;
                grade[i, 8].View = this.viewValor;
                #endregion
            }
		}


        /// <summary>
        /// Runs after a name or UF cell changes. For a new name, it looks the commodity up. If the
        /// commodity has UFs, the UF cell gets a combo of them and quotes wait for the UF change.
        /// If it has none, the UF cell is cleared, quotes are fetched at once and the band is reset
        /// to zero. Choosing "(Nenhum)" puts the sentinel back in the UF cell and resets the band
        /// to zero text. A new UF other than the sentinel fetches quotes and resets the band.
        /// </summary>
        private void CellCustomFormat_ValueChanged(object sender, EventArgs e)
        {
            CellContext context = (CellContext)sender;
            // The name is read from column 1 of the changed row in both branches, because a UF
            // change needs it too.
            string comm_nome = grade[context.Position.Row, 1].Value.ToString();
           
            if (context.Position.Column == 1)   //mudou o nome da commodity
            {
                if (!comm_nome.Equals("(Nenhum)"))
                {
                    DataView dv1 = funcoes.getCommodity().DefaultView;
                    dv1.Sort = "nome";
                    // Doubling single quotes keeps a name containing an apostrophe from breaking
                    // the filter expression: O'X becomes 'O''X'. With no wildcard, like matches
                    // only the whole name.
                    dv1.RowFilter = @"nome like '" + comm_nome.Replace("'", "''") + @"'";
                    if (dv1.Count > 0)
                    {
                        // The flag is compared through its text form, so the column value must
                        // print as "True".
                        if (dv1[0]["temuf"].ToString().Equals("True")) //caso seja uma commodity que tenha combobox para Uf
                        {
                            // The uf column holds a ';'-separated list, so "SP;PR" gives a
                            // two-entry combo.
                            string[] uf = dv1[0]["uf"].ToString().Split(new Char[] { ';' });
                            SourceGrid.Cells.Editors.ComboBox comboUf = new SourceGrid.Cells.Editors.ComboBox(typeof(string), uf, true);
                            grade[context.Position.Row, 2].Editor = comboUf;
                            grade[context.Position.Row, 2].Editor.EditableMode = EditableMode.AnyKey;                            
                        }
                        else
                        {
                            // A fresh cell replaces any UF combo left by a previously chosen
                            // commodity. It has no editor, so the null check below skips.
                            grade[context.Position.Row, 2] = new SourceGrid.Cells.Cell("");
                            if (grade[context.Position.Row, 2].Editor != null)
                            {
                                grade[context.Position.Row, 2].Editor.EditableMode = EditableMode.None;
                            }
                            
                            //atualiza cotacao e afaixa de uma cotacao sem uf, porque só cancescendo a atualização no evento Uf                            
                            setCotacao(comm_nome, "", context.Position.Row);

                            //atualiza a faixa para mostrar que o cancatenamento com UF funcionará
                            //cometário acima, concatena commodity com UF quando mudar o ComboUf,
                            //mas como esta uma commodidade sem Uf, tenho que forçar a atualização da faixa aqui
                            SourceGrid.Cells.Editors.TextBox moedaEditor = new SourceGrid.Cells.Editors.TextBox(typeof(decimal));
                            moedaEditor.TypeConverter = new CurrencyTypeConverter(typeof(decimal));
                            decimal val = new decimal(0);
                            // These writes come after setCotacao, which left the band as "R$ 0,00"
                            // text. The new cells hold decimal zero with a currency editor, so
                            // code that later parses the band gets a number.
                            grade[context.Position.Row, 6] = new SourceGrid.Cells.Cell(val);
                            grade[context.Position.Row, 6].View = this.viewValor;
                            grade[context.Position.Row, 6].Editor = moedaEditor;
                            grade[context.Position.Row, 7] = new SourceGrid.Cells.Cell(val);
                            grade[context.Position.Row, 7].View = this.viewValor;
                            grade[context.Position.Row, 7].Editor = moedaEditor;
                        }
                    }
                }
                else
                {
                    // The value is set directly and the UF cell's editor, if any, is switched off,
                    // so no UF can be picked without a commodity.
                    grade[context.Position.Row, 2].Value = "(Nenhum)";

                    if (grade[context.Position.Row, 2].Editor != null)
                    {
                        grade[context.Position.Row, 2].Editor.EditableMode = EditableMode.None;
                    }

                    // Unlike the other branches, this resets the band as text rather than as
                    // decimal cells; setMonitor saves it as that text.
                    grade[context.Position.Row, 6].Value = "R$ 0,00";
                    grade[context.Position.Row, 7].Value = "R$ 0,00";
                }
            }
            else if (context.Position.Column == 2)   //mudou o nome da UF
            {                
                // Picking "(Nenhum)" as the UF leaves the quote and band cells as they were.
                string comm_uf = grade[context.Position.Row, 2].Value.ToString();

                if (!comm_uf.Equals("(Nenhum)"))
                {
                    //atualiza cotacao e atua a faixa de cotação
                    setCotacao(comm_nome, comm_uf, context.Position.Row);

                    //atualiza a faixa para o novo nome de commodity + uf
                    SourceGrid.Cells.Editors.TextBox moedaEditor = new SourceGrid.Cells.Editors.TextBox(typeof(decimal));
                    moedaEditor.TypeConverter = new CurrencyTypeConverter(typeof(decimal));
                    decimal val = new decimal(0);
                    // Replaces the band cells after setCotacao, as in the branch for commodities
                    // without UF, so each new name and UF pair starts with a zero decimal band.
                    grade[context.Position.Row, 6] = new SourceGrid.Cells.Cell(val);
                    grade[context.Position.Row, 6].View = this.viewValor;
                    grade[context.Position.Row, 6].Editor = moedaEditor;
                    grade[context.Position.Row, 7] = new SourceGrid.Cells.Cell(val);
                    grade[context.Position.Row, 7].View = this.viewValor;
                    grade[context.Position.Row, 7].Editor = moedaEditor;
                }
            }

            // Repaints the changed cell.
            context.Invalidate();
        }


        /// <summary>
        /// atualiza o valor das celulas célas de cotação e Variação
        /// </summary>
        /// <param name="commodityNome"></param>
        /// <param name="commodityUf">se não tiver uf passar vazio</param>
        /// <param name="linha"></param>
        private void setCotacao(string commodityNome, string commodityUf, int linha)
        {
            // The UI thread blocks while two web-service calls run. The wait cursor and the
            // Refresh calls let the status label repaint before and after them.
            this.Cursor = Cursors.WaitCursor;

            //atualiza a mensagem de status
            pai.lblStatus.Text = "Recebendo dados da Trava para " + commodityNome + "...";
            pai.Refresh();

            Commodity ws = new Commodity();
            // cbase is today's quote and cnova is yesterday's, both for the same name and UF; an
            // empty UF asks for the commodity without one.
            decimal cbase = ws.getValor(commodityNome, commodityUf, DateTime.Now);
            decimal cnova = ws.getValor(commodityNome, commodityUf, DateTime.Now.AddDays(-1));

            decimal variacao = new decimal(0);
            // The variation stays zero unless both quotes are positive, which also keeps a zero
            // divisor out. Example: today 110 and yesterday 100 give 110 / 100 - 1 = 0.10, shown
            // as 10.00% with the current culture's separators.
            if (cbase > new decimal(0) &&
                cnova > new decimal(0))
            {
                variacao = (cbase / cnova) - 1;
            }

            //atualiza a grade
            grade[linha, 3].Value = cbase.ToString("R$ #,###0.00##");
            // getModelo takes yesterday first and today second, so the today cell turns red when
            // today is lower, blue when equal and green when higher.
            grade[linha, 3].View = this.getModelo(cnova, cbase);

            grade[linha, 4].Value = cnova.ToString("R$ #,###0.00##");
            grade[linha, 5].Value = variacao.ToString("0.00%");

            //attualiza a faixa            
            grade[linha, 6].Value = "R$ 0,00";
            grade[linha, 7].Value = "R$ 0,00";
            grade[linha, 6].View = this.viewValor;
            grade[linha, 7].View = this.viewValor;

            pai.lblStatus.Text = "Concluído";
            pai.Refresh();

            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Builds a new view on each call, with the user's font and background, coloured by
        /// comparing the two quotes; a fresh view keeps the colour out of the shared viewValor.
        /// </summary>
        private SourceGrid.Cells.Views.Cell getModelo(decimal cotacaoBase, decimal cotacaoNova)
        {
            SourceGrid.Cells.Views.Cell resposta = new SourceGrid.Cells.Views.Cell();
            resposta.Font = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Bold);
            resposta.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;

            //Configurações feitas pelo Usuario
            resposta.Font = config.Default.planilhaCelulaFonte;
            resposta.BackColor = config.Default.planilhaCelulaCorFundo;

            if (cotacaoNova < cotacaoBase)
                resposta.ForeColor = System.Drawing.Color.Red;
            else if (cotacaoNova == cotacaoBase)
                resposta.ForeColor = System.Drawing.Color.Blue;
            else
                resposta.ForeColor = System.Drawing.Color.Green;
            
            return resposta;
        }
        #endregion
        #region eventos dos objetos
        /// <summary>
        /// Shows a Keys value as its number and name, so Keys.A becomes "65 - A"; other values pass
        /// through unchanged.
        /// </summary>
        private void l_KeysCombo_ConvertingValueToDisplayString(object sender, ConvertingObjectEventArgs e)
        {
            if (e.Value is Keys)
                e.Value = ((int)(Keys)e.Value).ToString() + " - " + e.Value.ToString();
        }
        #endregion

        /// <summary>
        /// Grava os valores da grade nas configurações do monitor
        /// </summary>
        private void setMonitor()
        {

            // Writes rows 3 to the last row into four new collections, one entry per row even for
            // "(Nenhum)" rows, then replaces the saved collections and saves. Band cells are
            // stored by their Value text: a decimal prints in the current culture, while a
            // sentinel reset stores "R$ 0,00". Readers strip R, $ and spaces before parsing.
            this.Cursor = Cursors.WaitCursor;
            int qtdCommodity = grade.Rows.Count - 2;
            
            StringCollection commodityNome = new StringCollection();
            StringCollection commodityUf = new StringCollection();
            StringCollection faixaMinima = new StringCollection();
            StringCollection faixaMaxima = new StringCollection();

            for (int i = 3; i < grade.RowsCount; i++)
            {
                commodityNome.Add(grade[i, 1].Value.ToString());
                commodityUf.Add(grade[i, 2].Value.ToString());
                faixaMinima.Add(grade[i, 6].Value.ToString());
                faixaMaxima.Add(grade[i, 7].Value.ToString());               
            }
            config.Default.monitorCommodity = commodityNome;
            config.Default.monitorUf = commodityUf;
            config.Default.monitorMinima = faixaMinima;
            config.Default.monitorMaxima = faixaMaxima;
            config.Default.Save();

            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Desfaz a ultima gravação
        /// </summary>
        private void getMonitor()
        {
            // Restores each data row's name, UF and band from the saved collections, then rebuilds
            // the report. Entries 0 to 4 are read for rows 3 to 7, so each saved collection needs
            // one entry per data row, as setMonitor writes. The quote and variation columns are
            // not fetched again here.
            this.Cursor = Cursors.WaitCursor;

            string regra = @"[R$ ]";
            RegexOptions options = RegexOptions.None;
            options = RegexOptions.IgnoreCase;
            Regex reg1 = new Regex(regra, options);

            if (config.Default.monitorCommodity != null)
            {
                int qtdCommodity = grade.Rows.Count - 2;

                StringCollection commodityNome = config.Default.monitorCommodity;
                StringCollection commodityUf = config.Default.monitorUf;
                StringCollection faixaMinima = config.Default.monitorMinima;
                StringCollection faixaMaxima = config.Default.monitorMaxima;

                for (int i = 3; i < grade.RowsCount; i++)
                {
                    grade[i, 1].Value = commodityNome[i - 3];
                    grade[i, 2].Value = commodityUf[i - 3];

                    SourceGrid.Cells.Editors.TextBox moedaEditor = new SourceGrid.Cells.Editors.TextBox(typeof(decimal));
                    moedaEditor.TypeConverter = new CurrencyTypeConverter(typeof(decimal));

                    string strminima = reg1.Replace(faixaMinima[i-3], "");
                    string strmaxima = reg1.Replace(faixaMaxima[i-3], "");

                    decimal decMinima = strminima.Equals("") ? decimal.Zero : Convert.ToDecimal(strminima);
                    decimal decMaxima = strmaxima.Equals("") ? decimal.Zero : Convert.ToDecimal(strmaxima);

                    // Band cells become decimal cells with a currency editor, matching the ones
                    // the change handler creates.
                    grade[i, 6] = new SourceGrid.Cells.Cell(decMinima);
                    grade[i, 6].Editor = moedaEditor;
                    grade[i, 7] = new SourceGrid.Cells.Cell(decMaxima);
                    grade[i, 7].Editor = moedaEditor;

                    grade[i, 6].View = this.viewValor;
                    grade[i, 7].View = this.viewValor;
                }
            }
            //atualiza o relatorio
            setRelatorio();                       
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Grava o monitor e restaura os controles
        /// </summary>
        /// <returns></returns>
        public bool gravar()
        {
            // Turns off save and undo in the parent until the next Activated event enables them
            // again.
            pai.btnMonitorGravar.Enabled = false;
            pai.btnMonitorDesfazer.Enabled = false;

            setMonitor();

            return true;
        }


        /// <summary>
        /// Desfaz última gravação
        /// </summary>
        /// <returns></returns>
        public bool desfazer()
        {
            // Handles the buttons the same way as gravar, then restores the last saved state.
            pai.btnMonitorGravar.Enabled = false;
            pai.btnMonitorDesfazer.Enabled = false;

            getMonitor();

            return true;
        }


        /// <summary>
        /// Desabilita controles que não podem ser acessados em determinado momento
        /// limpa a grade
        /// </summary>
        /// <returns></returns>
        public bool limpar()
        {

            // Leaves save and undo enabled, so the cleared grid can be saved or the saved state
            // brought back.
            pai.btnMonitorGravar.Enabled = true;
            pai.btnMonitorDesfazer.Enabled = true;

            //limpa a grade
            this.dsrGrade();
            // Placeholder text until setRelatorio runs again.
            txtRelatorio.Text = "Relatório\r\n\r\nSem cotações no momento.";
            return true;
        }


        /// <summary>
        /// Seta um relatório com base na tabela atual de Monitor
        /// </summary>
        private void setRelatorio()
        {
            // Builds one sentence per data row from the grid. It stops at the first "(Nenhum)" row
            // or at the first row lacking either quote. Example: today 110, yesterday 100 and a
            // band of 90 to 105 give a rise of 10.00% and "acima", because 110 > 105.
            this.Cursor = Cursors.WaitCursor;

            //retira o R$ dos valores
            string regra = @"[R$ ]";
            RegexOptions options = RegexOptions.None;
            options = RegexOptions.IgnoreCase;
            Regex reg1 = new Regex(regra, options);


            string rtfOld = txtRelatorio.Rtf;           
            string rtf = rtfOld.Insert(rtfOld.Length, "\x000Conttbl{\x000C1\x000Cnil\x000Ccharset0 Verdana;}\x000Cs36");
            txtRelatorio.Rtf = rtf;


            // The finished text replaces the whole box at the end, including the RTF assigned
            // above.
            string result = "Relatório\r\n\r\n";
            for (int i = 3; i < grade.RowsCount; i++)
            {                
                //verifica se há destino e volume cadastrado
                if (grade[i, 1].Value.ToString().Equals("(Nenhum)"))
                    break;

                //recupera os valores cotacao hoje e cotação ontem
                // A row saved before its UF was picked has no quotes (empty cells): they count as zero.
                string strHoje = Regex.Replace(grade[i,3].Value.ToString(), regra, "", options);
                string strOntem = Regex.Replace(grade[i,4].Value.ToString(), regra, "", options);
                decimal cotacaoHoje = strHoje.Equals("") ? decimal.Zero : Convert.ToDecimal(strHoje);
                decimal cotacaoOntem = strOntem.Equals("") ? decimal.Zero : Convert.ToDecimal(strOntem);
                //recupera os valores das faixas
                decimal faixamin = Convert.ToDecimal(grade[i, 6].Value.ToString());
                decimal faixamax = Convert.ToDecimal(grade[i, 7].Value.ToString());
                

                // A zero quote ends the report at this row. This also guards the division below.
                if (cotacaoOntem == decimal.Zero || cotacaoHoje == decimal.Zero)
                    break;

                //calcula a variacao percentual entre as cotacoes                               
                decimal deltaP = (cotacaoHoje / cotacaoOntem) - 1;

                string situacao;
                // The maximum is checked first, and a quote equal to either limit counts as
                // dentro.
                if (cotacaoHoje > faixamax)
                    situacao = "acima";
                else if (cotacaoHoje < faixamin)
                    situacao = "abaixo";
                else
                    situacao = "dentro";
                
                // The sentence gives the name, the UF in parentheses when not empty, the change,
                // and then the position in the band.
                result += "A commodity " + grade[i, 1].Value.ToString();

                if (!grade[i, 2].Value.ToString().Equals(""))
                    result += "(" + grade[i, 2].Value.ToString() + ")";                
                
                if (cotacaoHoje != cotacaoOntem)
                {
                    // Any difference is reported as alta or queda with deltaP. Equal quotes give
                    // "não sofreu alteração", plus "nesta praça" when a UF is set.
                    string msg_status = (cotacaoHoje > cotacaoOntem ? "alta" : "queda");
                    result += " sofreu " + msg_status + " de " +
                              deltaP.ToString("0.00%");
                }
                else
                {
                    result += " não sofreu alteração";
                    if (!grade[i, 2].Value.ToString().Equals(""))
                        result += " nesta praça";
                }

                // The limits carry the R$ prefix and two to four decimals, the same shape as the
                // quote cells.
                result = result + ", está " + situacao + " da faixa especificada de " +
                                faixamin.ToString("R$ #,##0.00##") + " a " +
                                faixamax.ToString("R$ #,##0.00##") + ".\r\n";
            }
            txtRelatorio.Text = result;

            this.Cursor = Cursors.Default;
        }
        #region eventos diversos

        /// <summary>
        /// Saves the grid but leaves the parent's buttons as they are, unlike gravar.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            setMonitor();
        }

        /// <summary>
        /// Restores the saved values and rebuilds the report.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            getMonitor();
        }

        /// <summary>
        /// Rebuilds an empty grid; unsaved values are lost.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            dsrGrade();
        }

        /// <summary>
        /// Evento que inicializa campos quando é criado o form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMonitor_Load(object sender, EventArgs e)
        {
            // The cast requires the parent to be a frmMain; every later use of pai depends on this
            // assignment.
            pai = (frmMain)ParentForm;
            pai.adicionarTarefa(this.tp);
            pai.btnMonitorLimpar.Enabled = true;

            // dsrGrade must run first, because getMonitor writes into rows 3 to 7 and uses the
            // viewValor that dsrGrade creates.
            this.dsrGrade();
            this.getMonitor();
        }
        
        /// <summary>
        /// Evento que inicializa campos quando o form foi criado e ganhou o foco
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMonitor_Activated(object sender, EventArgs e)
        {
            // Each activation enables all three monitor buttons again, undoing what gravar and
            // desfazer switched off, and brings this form's tab forward.
            pai.btnMonitorLimpar.Enabled = true;
            pai.btnMonitorGravar.Enabled = true;
            pai.btnMonitorDesfazer.Enabled = true;

            pai.ativarTarefa(this.tp); 
        }

        /// <summary>
        /// evento que desabilita alguns comandos quando o formulário é fechado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Switches the monitor buttons off and removes this form's tab from the parent.
            pai.btnMonitorLimpar.Enabled = false;
            pai.btnMonitorGravar.Enabled = false;
            pai.btnMonitorDesfazer.Enabled = false;

            pai.removerTarefa(this.tp);
        }
        #endregion
        /// <summary>
        /// Mostra a mensagem de status
        /// </summary>
        /// <param name="mensagem"></param>
        private void mensagemStatus(string mensagem)
        {
            // Updates the parent's status label and forces a repaint, so the text shows at once
            // even during a blocking call.
            pai.lblStatus.Text = mensagem;
            this.mensagem = mensagem;
            pai.Refresh();
        }

        private void panel1_Resize(object sender, EventArgs e)
        {
            
            // Keeps an 8-pixel margin on each side: an 844 by 239 panel gives an 828 by 223 report
            // box.
            txtRelatorio.Left = 8;
            txtRelatorio.Top = 8;
            txtRelatorio.Width = panel1.Width - 16;
            txtRelatorio.Height = panel1.Height - 16;
        }      

		protected override void Dispose( bool disposing )
		{
			// Components are released only when disposing is true; the base class is called in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.panelGrade = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCalc = new System.Windows.Forms.Button();
            this.lblCommodity = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grade = new SourceGrid.Grid();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtRelatorio = new System.Windows.Forms.RichTextBox();
            this.panelGrade.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGrade
            // 
            this.panelGrade.Controls.Add(this.panel2);
            this.panelGrade.Controls.Add(this.grade);
            this.panelGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrade.Location = new System.Drawing.Point(0, 0);
            this.panelGrade.Name = "panelGrade";
            this.panelGrade.Size = new System.Drawing.Size(844, 412);
            this.panelGrade.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.comboBox2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.btnCalc);
            this.panel2.Controls.Add(this.lblCommodity);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(844, 60);
            this.panel2.TabIndex = 2;
            this.panel2.Visible = false;
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(217, 33);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(78, 21);
            this.comboBox2.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(167, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "label3";
            // 
            // btnCalc
            // 
            this.btnCalc.FlatAppearance.BorderSize = 0;
            this.btnCalc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
            this.btnCalc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
            this.btnCalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalc.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCalc.Location = new System.Drawing.Point(301, 30);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(78, 24);
            this.btnCalc.TabIndex = 8;
            this.btnCalc.Text = "Adicionar";
            this.btnCalc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCalc.UseVisualStyleBackColor = true;
            // 
            // lblCommodity
            // 
            this.lblCommodity.AutoSize = true;
            this.lblCommodity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommodity.Location = new System.Drawing.Point(12, 36);
            this.lblCommodity.Name = "lblCommodity";
            this.lblCommodity.Size = new System.Drawing.Size(38, 13);
            this.lblCommodity.TabIndex = 4;
            this.lblCommodity.Text = "label2";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(69, 30);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(78, 21);
            this.comboBox1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            // 
            // grade
            // 
            this.grade.BackColor = System.Drawing.Color.Transparent;
            this.grade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grade.FixedRows = 1;
            this.grade.Location = new System.Drawing.Point(0, 0);
            this.grade.Name = "grade";
            this.grade.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.grade.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.grade.Size = new System.Drawing.Size(844, 412);
            this.grade.TabIndex = 1;
            this.grade.TabStop = true;
            this.grade.ToolTipText = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel1.Controls.Add(this.panelGrade);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(844, 655);
            this.splitContainer1.SplitterDistance = 412;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtRelatorio);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(844, 239);
            this.panel1.TabIndex = 0;
            this.panel1.Resize += new System.EventHandler(this.panel1_Resize);
            // 
            // txtRelatorio
            // 
            this.txtRelatorio.BackColor = System.Drawing.Color.White;
            this.txtRelatorio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRelatorio.Location = new System.Drawing.Point(12, 3);
            this.txtRelatorio.Name = "txtRelatorio";
            this.txtRelatorio.ReadOnly = true;
            this.txtRelatorio.Size = new System.Drawing.Size(820, 164);
            this.txtRelatorio.TabIndex = 9;
            this.txtRelatorio.Text = "";
            // 
            // frmMonitor
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(193)))), ((int)(((byte)(232)))));
            this.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(844, 655);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmMonitor";
            this.Text = "Trava de Mercado";
            this.Load += new System.EventHandler(this.frmMonitor_Load);
            this.Activated += new System.EventHandler(this.frmMonitor_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonitor_FormClosing);
            this.panelGrade.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
