/*
 * Shows the closing futures prices for one commodity in a grid and keeps the parent frmMain's task
 * tab and status label in step with the form. The caller picks the commodity with setCommodity,
 * which also sets the title, the quote-unit caption and the money format, and may call setPai.
 * Both calls must come before Load, because dsrGrade reads commodity and formatoMoeda. Load
 * registers a tab page with pai and starts a worker thread on atualizar. That thread returns to
 * the UI thread through Invoke for the cursor, the status text and dsrGrade, which reads the web
 * service and builds the grid. Activated and FormClosing activate or remove the same tab page and
 * restore the last status text kept in mensagem.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using config=Estacao.config;
using Boot.UI;

namespace Estacao
{
    public partial class frmFechamentoCbot : Estacao.GradientForm 
    {
        /// <summary>
        /// Main window that owns the task tab and status label; set by setPai or taken from
        /// ParentForm in Load, and used by every status and tab call below.
        /// </summary>
        frmMain pai;
        /// <summary>
        /// Last status text, kept so Activated can put it back on the shared status label; it stays
        /// null until the first message is shown.
        /// </summary>
        string mensagem;
        /// <summary>
        /// Code passed to the web service in dsrGrade; it stays 0 until setCommodity accepts a
        /// positive value.
        /// </summary>
        int commodity;
        /// <summary>
        /// Number format for the money columns; only codes 5 and 7 replace the default with a reais
        /// format.
        /// </summary>
        string formatoMoeda;
        public delegate void DelegateAtualizar();
        public delegate void DelegateMensagem(string mensagem);
        public delegate void DelegateCursor(bool padrao);
        /// <summary>
        /// Bound once in the constructor and handed to Invoke, so the worker thread can run these
        /// methods on the UI thread.
        /// </summary>
        public frmFechamentoCbot.DelegateAtualizar delegateAtualizar;
        public frmFechamentoCbot.DelegateMensagem delegatemensagem;
        public frmFechamentoCbot.DelegateCursor delegateCursor;
        /// <summary>
        /// Worker thread that runs atualizar; every UI change it causes goes through Invoke.
        /// </summary>
        System.Threading.Thread leitor1;
        /// <summary>
        /// Tab page that stands for this form in pai's task list; the same instance is added in
        /// Load, activated in Activated and removed in FormClosing.
        /// </summary>
        private SimpleTabPage tp = new SimpleTabPage();

        public frmFechamentoCbot()
        {
            InitializeComponent();
            // Default format with a leading space and no currency symbol, e.g. 1234.5 becomes "
            // 1,234.50" with the separators of the current culture.
            formatoMoeda = " #,##0.00";
            delegatemensagem = new DelegateMensagem(mensagemStatus);
            delegateCursor = new DelegateCursor(cursor);
            delegateAtualizar = new DelegateAtualizar(dsrGrade);
        }
        private void frmFechamentoCbot_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // A popup gets pai through setPai; otherwise the form must be hosted inside a frmMain,
            // or the cast throws, or pai is null and the next use of pai throws.
            if (pai == null) pai = (frmMain)ParentForm;
            this.tp.BackColor = Color.FromArgb(213, 226, 242);
            // Appending the current time ties the tab page's name to the moment this form was
            // loaded.
            this.tp.Name = "frmFechamento" + System.DateTime.Now.ToString();
            this.tp.Text = Text;
            this.pai.adicionarTarefa(this.tp);

            if (leitor1 != null) { leitor1.Abort(); }

            // Load returns at once; rows appear only when atualizar's Invoke of dsrGrade finishes.
            leitor1 = new System.Threading.Thread(new System.Threading.ThreadStart(atualizar));
            leitor1.Start();
        }
        /// <summary>
        /// Opened as a popup: the form goes where the caller set Location.
        /// </summary>
        public void setPai(frmMain novoPai)
        {
            pai = novoPai;
            StartPosition = FormStartPosition.Manual;
        }
        public bool setCommodity(int novoCommodity)
        { bool ret = novoCommodity > 0;
            if (ret)
            { commodity = novoCommodity;
                this.Text = "Fechamento ";
                lblData.Text = "Data: ";
                // Each case appends the market name and sets the unit caption; e.g. 3 gives the
                // title "Fechamento Milho [CME]".
                switch (novoCommodity)
                {
                    case 1:
                        this.Text += "Soja [CME]";
                        lblCotação.Text = "Cotação em: US$/cents/bushel)\r\nFator de conversão: (1 bushel = 27,216 kg)";
                        break;
                    case 2:
                        this.Text += "Farelo de Soja [CME]";
                        lblCotação.Text = "Cotação em: US$/ton/curta\r\nFator de Conversão: 1 ton/curta = 907,20 kg";
                        break;
                    case 3:
                        this.Text += "Milho [CME]";
                        lblCotação.Text = "Cotação em: US$/cents/bushel\r\nFator de Conversão:( 1 bushel = 25,4016 kg)";
                        break;
                    case 4:
                        this.Text += "Soja [B3](Com Liquidação Financeira)";
                        lblCotação.Text = "Cotação: US$/sc";
                        break;
                    case 5:
                        this.Text += "Milho  [B3]";
                        formatoMoeda = "R$ #,##0.00";
                        lblCotação.Text = "Cotação em: R$/sc";
                        break;
                    case 6:
                        this.Text += "Café [B3]";
                        lblCotação.Text = "Cotação em: US$/sc\r\nObs.: Sacas de 60kg";
                        break;
                    case 7:
                        this.Text += "Boi Gordo [B3]";
                        formatoMoeda = "R$ #,##0.00";
                        lblCotação.Text = "Cotação: R$/@";
                        break;
                    case 8:
                        this.Text += "Açúcar (cristal especial) [B3]";
                        lblCotação.Text = "Cotação em: US$/50kg - Contrato: 270 sacas";
                        break;
                    case 9:
                        this.Text += "Açúcar (branco mundial) [ICE]";
                        lblCotação.Text = "Cotação em: US$ /cents/lb  - Contrato: 50 toneladas \r\nFator de conversão: 1 libra = 0,453 kg";
                        break;
                    case 10:
                        this.Text += "Açúcar Refinado [NYSE EURONEXT]";
                        lblCotação.Text = "Cotação: US$/ton - Contrato: 50t";
                        break;
                    case 11:
                        this.Text += "Café Arábica [ICE]";
                        lblCotação.Text = "Cotação: US$/cents/lb - Contrato: 283 sacas\r\nFator de conversão: 1 libra = 0,453 kg";
                        break;
                    case 12:
                        this.Text += "Óleo de Soja [CME]";
                        lblCotação.Text = "Cotação: US$/cents/lb\r\nFator de Conversão: 1 libra = 0,453 kg";
                        break;
                    case 13:
                        this.Text += "Álcool (anidro carburante) [B3]";
                        lblCotação.Text = "Cotação em: R$/m³ - Contrato: 30 m³";
                        break;
                    case 14:
                        this.Text += "Café Robusta [NYSE EURONEXT]";
                        lblCotação.Text = "Cotação: US$/ton";
                        break;
                    case 15:
                        this.Text += "Boi gordo [CME]";
                        lblCotação.Text = "Cotação: US$/cents/lb - Conversão: 22,0463 - Contrato 40.000 libras";
                        break;
                    case 16:
                        this.Text += "Trigo [CME]";
                        lblCotação.Text = "Cotação em: US$/cents/bushel)\r\nFator de conversão: (1 bushel = 27,216 kg)";
                        break;
                }
                // The heading label repeats the window title built above.
                lblTítulo.Text = this.Text;
            }
         return ret;    
        }
        void mensagemStatus(string mensagem)
        {
            // Writes to controls owned by pai, so it must run on the UI thread; atualizar reaches
            // it only through Invoke.
            pai.lblStatus.Text = mensagem;
            // Stored so Activated can show this form's last message again after another form
            // changed the label.
            this.mensagem = mensagem;
            pai.Refresh();
        }
        /// <summary>
        /// Runs on leitor1. It shows the wait cursor and a "receiving" message, then builds the
        /// grid, then reports completion. Any failure replaces the completion message with an error
        /// message, and finally always restores the default cursor.
        /// </summary>
        private void atualizar()
        {
            try
            {
              
                this.Invoke(delegateCursor, false);
                this.Invoke(delegatemensagem, "Recebendo dados de fechamento da Bolsa de Chicago...");       
                             
                // dsrGrade, including its web-service call, runs on the UI thread through this
                // Invoke. An exception it throws is passed back here by Invoke and ends in the
                // catch below.
                this.Invoke(delegateAtualizar, new object[] { });
                this.Invoke(delegatemensagem, "Concluido.");

            }
            catch (Exception)
            { 
                // Reached for any failure in the steps above, including a date that will not parse
                // or a cast error while reading rows.
                this.Invoke(delegatemensagem, "Erro ao receber dados de fechamento da Bolsa de Chicago.");
            }
            finally { this.Invoke(delegateCursor, true);  }
        }
        /// <summary>
        /// false selects the wait cursor and true the default cursor, matching the calls at the
        /// start and end of atualizar.
        /// </summary>
        void cursor(bool padrao)
        { this.Cursor = (padrao==false)?Cursors.WaitCursor:(Cursor=Cursors.Default); }
        /// <summary>
        /// Fetches the closing table for commodity, shows its date, then sizes and styles the grid.
        /// It writes one grid row per data row, coloured by the sign of that row's variation.
        /// </summary>
        private void dsrGrade()
        {
            string letras = "ABCDEFGHIJKLMN";
            wsFuturos.Futuros wsfut = new wsFuturos.Futuros();
            DataTable tmp = new DataTable();
            wsfut.setId(commodity);
            // Only the first table of the returned DataSet is read.
            tmp = wsfut.listar().Tables[0];
           
            if (tmp.Rows.Count > 0)
            {
                // The second column of the first row is parsed with the current culture; text it
                // cannot parse throws, and atualizar reports that as an error.
                DateTime dtinicio = DateTime.Parse(tmp.Rows[0][1].ToString());
                this.lblData.Text = "Data: " + tmp.Rows[0][1].ToString();
            }

            // One header row plus one row per contract, e.g. 3 contracts give a 4 x 8 grid.
            int col = 8, rows = 1 + tmp.Rows.Count;
            grade.Redim(rows, col);

            #region "Ajustar Planilha"
            DevAge.Drawing.RectangleBorder borda = new DevAge.Drawing.RectangleBorder();
            borda.SetColor(Color.FromArgb(158, 182, 206));
            borda.SetWidth(1);         
            DevAge.Drawing.BorderLine cima = new DevAge.Drawing.BorderLine(Color.FromArgb(93, 130, 167), 0.5f);
            DevAge.Drawing.BorderLine baixo = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), 0.5f);            
            DevAge.Drawing.RectangleBorder border = new DevAge.Drawing.RectangleBorder(cima, baixo, baixo, baixo);
            grade.Selection.BackColor = Color.FromArgb(255, 213, 144);
            grade.Selection.Border.SetColor(Color.FromArgb(242, 149, 54));

            SourceGrid.Cells.Views.ColumnHeader viewCHDocumento = new SourceGrid.Cells.Views.ColumnHeader();           
            viewCHDocumento.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            viewCHDocumento.BackColor = Color.FromArgb(228, 236, 247); 
            viewCHDocumento.Border = borda;

            SourceGrid.Cells.Views.Cell cellMdlLinhaSemDados = new SourceGrid.Cells.Views.Cell();
            cellMdlLinhaSemDados.Border = DevAge.Drawing.RectangleBorder.NoBorder;
            cellMdlLinhaSemDados.BackColor = System.Drawing.Color.Gray;
            cellMdlLinhaSemDados.Font = new System.Drawing.Font("Verdana", 8, System.Drawing.FontStyle.Bold);
            cellMdlLinhaSemDados.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            cellMdlLinhaSemDados.BackColor = config.Default.planilhaTituloCorFundo;
            cellMdlLinhaSemDados.ForeColor = config.Default.planilhaTituloCorFonte;

            SourceGrid.Cells.Views.Cell cellMdlDestaque = new SourceGrid.Cells.Views.Cell();
            cellMdlDestaque.Border = border;
            cellMdlDestaque.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
            cellMdlDestaque.Font = new System.Drawing.Font("Verdana", 8, System.Drawing.FontStyle.Bold);
            cellMdlDestaque.BackColor = config.Default.planilhaDestaqueCorFundo;
            cellMdlDestaque.ForeColor = config.Default.planilhaDestaqueCorFonte;

            SourceGrid.Cells.Views.Cell cellMdl = new SourceGrid.Cells.Views.Cell();
            cellMdl.Border = border;
            cellMdl.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            cellMdl.Font = new System.Drawing.Font("Verdana", 8, System.Drawing.FontStyle.Bold);
            cellMdl.BackColor = config.Default.planilhaCelulaCorFundo;
            cellMdl.ForeColor = config.Default.planilhaCelulaCorFonte;

            SourceGrid.Cells.Views.Cell cellMdlCentralizado = new SourceGrid.Cells.Views.Cell();
            cellMdlCentralizado.Border = border;
            cellMdlCentralizado.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            cellMdlCentralizado.Font = new System.Drawing.Font("Verdana", 8, System.Drawing.FontStyle.Bold);
            cellMdlCentralizado.BackColor = config.Default.planilhaCelulaCorFundo;
            cellMdlCentralizado.ForeColor = config.Default.planilhaCelulaCorFonte;

            SourceGrid.Cells.Views.Cell cellMdl2 = new SourceGrid.Cells.Views.Cell();
            cellMdl2.Border = border;
            cellMdl2.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            cellMdl2.Font = new System.Drawing.Font("Verdana", 8, System.Drawing.FontStyle.Bold);
            cellMdl2.BackColor = config.Default.planilhaCelulaAltCorFundo;
            cellMdl2.ForeColor = config.Default.planilhaCelulaAltCorFonte;

            SourceGrid.Cells.ColumnHeader nrLinha = Planilha.celulaCabecalho("");
            nrLinha.AutomaticSortEnabled = false;

            grade[0, 0] = Planilha.celulaCabecalho("");
            grade[0, 1] = Planilha.celulaCabecalho("Contrato");
            grade[0, 2] = Planilha.celulaCabecalho("Último");
            grade[0, 3] = Planilha.celulaCabecalho("Valor");
            grade[0, 4] = Planilha.celulaCabecalho("Anterior");
            grade[0, 5] = Planilha.celulaCabecalho("Valor");
            grade[0, 6] = Planilha.celulaCabecalho("Variação");
            grade[0, 7] = Planilha.celulaCabecalho("Diferença");
            // The widths add up to 804 pixels, inside the 822-pixel panel.
            grade.Columns[0].Width = 32;
            grade.Columns[1].Width = 172;
            grade.Columns[2].Width = 100;
            grade.Columns[3].Width = 100;
            grade.Columns[4].Width = 100;
            grade.Columns[5].Width = 100;
            grade.Columns[6].Width = 100;
            grade.Columns[7].Width = 100;
            

            // Every data cell first gets an empty cell with cellMdl, so each position exists
            // before the data loop writes to it.
            for (int i = 1; i < grade.RowsCount; i++)
            {
                
                grade[i, 0] = Planilha.celulaCabecalho(i.ToString());

                for (int c = 1; c < grade.ColumnsCount; c++)
                {
                    grade[i, c] = new SourceGrid.Cells.Cell("");
                    grade[i, c].View = cellMdl;
                }
            }
            #endregion
          

            // With no rows the grid keeps only its header row, and lblData keeps the "Data: " text
            // set by setCommodity.
            if (tmp.Rows.Count == 0)
            {
            }
            else
            {
                
                // Grid rows are offset by one from table rows because row 0 holds the headers.
                int linha = 1;
                for (int r = 0; r < tmp.Rows.Count; r++)
                {
                    DataRow dtr= tmp.Rows[r];
                   // These unboxing casts throw if a column holds DBNull or a non-decimal type;
                   // atualizar catches the error.
                   decimal valAnterior=(decimal)dtr["valorAnterior"], valUltimo = (decimal)dtr["valorUltimo"]
                        , variacao=(decimal)dtr["variacao"]; 
                    grade[linha+r, 1] = new SourceGrid.Cells.Cell(dtr["contrato"].ToString());
                    grade[linha + r, 1].View = cellMdlDestaque;
                    grade[linha + r, 2] = new SourceGrid.Cells.Cell(dtr[1].ToString());//ultimo
                    // The sign of variacao picks the view: below zero is red, zero is blue and
                    // above zero is green.
                    grade[linha + r, 2].View = variacao < 0 ? mdlView(-1) : variacao > 0 ? mdlView(1) : mdlView(0);
                    // Columns 2 and 4 show the raw text of table columns 1 and 3, while columns 3
                    // and 5 format table columns 2 and 4 with formatoMoeda.
                    grade[linha + r, 3] = new SourceGrid.Cells.Cell(((decimal)dtr[2]).ToString(formatoMoeda));//valor
                    grade[linha + r, 3].View = variacao < 0 ? mdlView(-1) : variacao > 0 ? mdlView(1) : mdlView(0);
                    grade[linha + r, 4] = new SourceGrid.Cells.Cell(dtr[3].ToString());//anterior
                    grade[linha + r, 4].View = variacao < 0 ? mdlView(-1) : variacao > 0 ? mdlView(1) : mdlView(0);
                    grade[linha + r, 5] = new SourceGrid.Cells.Cell(((decimal)dtr[4]).ToString(formatoMoeda));
                    grade[linha + r, 5].View = variacao < 0 ? mdlView(-1) : variacao > 0 ? mdlView(1) : mdlView(0);
                    string dif=((decimal)dtr["diferenca"]).ToString(formatoMoeda);
                    grade[linha + r, 7] = new SourceGrid.Cells.Cell(dif);
                    grade[linha + r, 7].View = variacao < 0 ? mdlView(-1) : variacao > 0 ? mdlView(1) : mdlView(0);
                    // A variacao of -1.234 shows as "-1.23%", with the decimal separator of the
                    // current culture.
                    grade[linha + r, 6] = new SourceGrid.Cells.Cell(variacao.ToString("#0.00") + "%");//variacao em porcentagem
                    grade[linha + r, 6].View = variacao < 0 ? mdlView(-1) : variacao > 0 ? mdlView(1) : mdlView(0);
                }
            }

        }
        /// <summary>
        /// Builds a new view with the given alignment: -1 gives red with white text, 0 gives yellow
        /// with black text, and any other value gives blue with white text.
        /// </summary>
        SourceGrid.Cells.Views.Cell mdlView(int tipo, DevAge.Drawing.ContentAlignment alinhamento)
        {
            DevAge.Drawing.BorderLine cima = new DevAge.Drawing.BorderLine(Color.FromArgb(93, 130, 167), 0.5f);
            DevAge.Drawing.BorderLine baixo = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
            DevAge.Drawing.RectangleBorder border = new DevAge.Drawing.RectangleBorder(cima, baixo, baixo, baixo);

            SourceGrid.Cells.Views.Cell mdl = new SourceGrid.Cells.Views.Cell();
            mdl.Border = border;
            mdl.TextAlignment = alinhamento;
            switch (tipo)
                {
                    case -1://menor
                        mdl.BackColor = Color.Red;
                        mdl.ForeColor = Color.White;
                        break;
                    case 0:
                        mdl.BackColor = Color.Yellow;
                        mdl.ForeColor = Color.Black;
                        break;
                    default:
                        mdl.BackColor = Color.Blue;
                        mdl.ForeColor = Color.White;
                        break;
                }            
            return mdl;
        }
        /// <summary>
        /// Builds a new right-aligned view on each call: -1 gives red, 0 blue and 1 green, all with
        /// white text. Other values keep the view's default colours. dsrGrade calls it six times
        /// per row, so no view object is shared between cells.
        /// </summary>
        SourceGrid.Cells.Views.Cell mdlView(int estado)
        {
            DevAge.Drawing.BorderLine cima = new DevAge.Drawing.BorderLine(Color.FromArgb(93, 130, 167), 0.5f);
            DevAge.Drawing.BorderLine baixo = new DevAge.Drawing.BorderLine(Color.FromArgb(149, 174, 201), 0.5f);
            DevAge.Drawing.RectangleBorder border = new DevAge.Drawing.RectangleBorder(cima, baixo, baixo, baixo);

            SourceGrid.Cells.Views.Cell mdl = new SourceGrid.Cells.Views.Cell();
            mdl.Border = border;
            mdl.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;            
            switch (estado)
            {
                case -1://caiu
                    mdl.BackColor = Color.Red;
                    mdl.ForeColor = Color.White;
                    break;
                case 0://estavel
                    mdl.BackColor = Color.Blue;
                    mdl.ForeColor = Color.White;
                    break;
                case 1://subiu
                    mdl.BackColor = Color.Green;
                    mdl.ForeColor = Color.White;
                    break;
            }
            return mdl;
        }

     private void frmFechamentoCbot_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Takes this form's tab out of pai's task list and leaves a completion message on the
            // shared status label.
            pai.removerTarefa(this.tp);
            mensagemStatus("Concluído.");
        }
        private void frmFechamentoCbot_Activated(object sender, EventArgs e)
        {
            // Brings this form's tab to the front in pai and puts back the last status text this
            // form showed.
            pai.ativarTarefa(this.tp);
            mensagemStatus(mensagem);
        }
    }
}
