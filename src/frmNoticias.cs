/*
 * Shows one page of news items from a web service in a grid and lets the user page through it,
 * search it and open an item. buscar and the timer start minhaThread on a background thread. That
 * thread reads the shared paging, search, section and date fields, calls the service, and then
 * uses Invoke to run paginar and atualizarGrade on the UI thread. atualizarGrade rebuilds the grid
 * through dsrGrade and raises an alert when rows newer than the last seen time arrive. Load must
 * run configurar before the first fetch, and the form expects to sit inside a frmMain, whose
 * status label, page list and task tabs it drives.
 */
namespace Estacao {
    public class frmNoticias : GradientForm {
        private Ascend.Windows.Forms.GradientPanel panelRodape;
        private System.Windows.Forms.LinkLabel lnkPrimeira;
        private System.Windows.Forms.LinkLabel lnkAnterior;
        private System.Windows.Forms.LinkLabel lnkProxima;
        private System.Windows.Forms.LinkLabel lnkUltima;
        private Ascend.Windows.Forms.GradientPanel gradientPanel2;
        private System.Windows.Forms.Label lblEditoria;
        private System.Windows.Forms.Label lblResultado;
        private System.Windows.Forms.Panel panelBotoes;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Replaced in InitializeComponent by a timer owned by components. Its 60000 ms interval
        /// can be overwritten in configurar from the configured number of minutes.
        /// </summary>
        public System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// The rows of the page on screen. onMouseUp maps a grid row to this table by subtracting
        /// the two header rows, so the table and the grid must be rebuilt together.
        /// </summary>
        public System.Data.DataTable dtNoticia;
        /// <summary>
        /// dtInicial and dtFinal are sent to the service formatted as MM/dd/yyyy HH:mm:ss. The
        /// constructor sets them to the last three days.
        /// </summary>
        public System.DateTime dtInicial;
        public System.DateTime dtFinal;
        public SourceGrid.Grid gradeNoticia;

        /// <summary>
        /// Cutoff for counting an item as new in atualizarGrade. It moves to the current time
        /// whenever newer items are found.
        /// </summary>
        private System.DateTime dataEntrada = System.DateTime.Now;
        /// <summary>
        /// Last status message, shown again on the parent's status label when the form is
        /// activated.
        /// </summary>
        private string texto = "";
        /// <summary>
        /// Search text. minhaThread sends it only when it is longer than three characters, and
        /// configurar skips the timer setup when it is non-empty.
        /// </summary>
        public string textoBusca = "";

        /// <summary>
        /// paginaAtual is 1-based. paginas is recomputed by paginar from the service's total row
        /// count.
        /// </summary>
        private int paginaAtual;
        private int paginas;
        private int linhasPorPagina;

        public int secao;
        public string titulo;

        /// <summary>
        /// Parent window, taken again from ParentForm in Load, Activated and FormClosing.
        /// mensagemStatus and paginar write to its controls.
        /// </summary>
        public frmMain pai;

        private int nNoticias = 0;
        /// <summary>
        /// Win32 call that returns the handle of the window holding keyboard focus, used by
        /// GetFocusControl.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll",
            CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal static extern System.IntPtr GetFocus();

        /// <summary>
        /// Popup alert shown by atualizarGrade. Its bitmaps and text areas are set in configurar.
        /// </summary>
        private CustomUIControls.TaskbarNotifier tbnAlerta = new CustomUIControls.TaskbarNotifier();
        private const int BufferSize = 8096;

        private WorldClock.TimeZoneInformation[] m_zones;

        /// <summary>
        /// Tab page that stands for this form in the parent; it is added on Load, activated on
        /// Activated and removed on FormClosing.
        /// </summary>
        private Boot.UI.SimpleTabPage tp;

        /// <summary>
        /// The three delegates let the background thread reach mensagemStatus, atualizarGrade and
        /// paginar through Invoke, so that the controls are touched only on the UI thread.
        /// </summary>
        public delegate void DelegateMensagem(string mensagem);

        public delegate void DelegateAtualizar(System.Data.DataTable dtNoticia);

        public delegate void DelegatePaginar(int numeroLinhas);

        public DelegateMensagem delegatemensagem;
        public DelegateAtualizar delegateatualizar;
        public DelegatePaginar delegatePaginar;

        private System.Threading.ManualResetEvent m_EventStopThread;
        private System.Threading.ManualResetEvent m_EventThreadStopped;

        /// <summary>
        /// Seconds taken by the last service call that returned rows, printed by paginar.
        /// </summary>
        private double tempoResposta = 0;
        /// <summary>
        /// Current background reader. buscar, onMouseUp and FormClosing abort it before replacing
        /// it or closing.
        /// </summary>
        private System.Threading.Thread leitor;

        /// <summary>
        /// Set by minhaThread (off while searching, otherwise the automation setting) and applied
        /// to the timer at the end of atualizarGrade.
        /// </summary>
        private bool ativarTimer = false;

        public frmNoticias() {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            InitializeComponent();
            // The delegates must be bound before any thread starts, because minhaThread invokes
            // them right away.
            delegatemensagem = mensagemStatus;
            delegateatualizar = atualizarGrade;
            delegatePaginar = paginar;

            m_EventStopThread = new System.Threading.ManualResetEvent(false);
            m_EventThreadStopped = new System.Threading.ManualResetEvent(false);
            secao = 0;
            this.dtInicial = System.DateTime.Now.AddDays(-3);
            this.dtFinal = System.DateTime.Now;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmNoticias));
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panelRodape = new Ascend.Windows.Forms.GradientPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.lnkPrimeira = new System.Windows.Forms.LinkLabel();
            this.lnkUltima = new System.Windows.Forms.LinkLabel();
            this.lnkAnterior = new System.Windows.Forms.LinkLabel();
            this.lnkProxima = new System.Windows.Forms.LinkLabel();
            this.gradientPanel2 = new Ascend.Windows.Forms.GradientPanel();
            this.lblResultado = new System.Windows.Forms.Label();
            this.lblEditoria = new System.Windows.Forms.Label();
            this.gradeNoticia = new SourceGrid.Grid();
            this.panelRodape.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.gradientPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 60000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // panelRodape
            // 
            this.panelRodape.Controls.Add(this.panelBotoes);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRodape.Location = new System.Drawing.Point(0, 340);
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new System.Drawing.Size(674, 32);
            this.panelRodape.TabIndex = 4;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.lnkPrimeira);
            this.panelBotoes.Controls.Add(this.lnkUltima);
            this.panelBotoes.Controls.Add(this.lnkAnterior);
            this.panelBotoes.Controls.Add(this.lnkProxima);
            this.panelBotoes.Location = new System.Drawing.Point(228, 3);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(208, 26);
            this.panelBotoes.TabIndex = 4;
            // 
            // lnkPrimeira
            // 
            this.lnkPrimeira.AutoSize = true;
            this.lnkPrimeira.Enabled = false;
            this.lnkPrimeira.Location = new System.Drawing.Point(3, 5);
            this.lnkPrimeira.Name = "lnkPrimeira";
            this.lnkPrimeira.Size = new System.Drawing.Size(44, 13);
            this.lnkPrimeira.TabIndex = 3;
            this.lnkPrimeira.TabStop = true;
            this.lnkPrimeira.Text = "Primeira";
            this.lnkPrimeira.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrimeira_LinkClicked);
            // 
            // lnkUltima
            // 
            this.lnkUltima.AutoSize = true;
            this.lnkUltima.Enabled = false;
            this.lnkUltima.Location = new System.Drawing.Point(170, 5);
            this.lnkUltima.Name = "lnkUltima";
            this.lnkUltima.Size = new System.Drawing.Size(36, 13);
            this.lnkUltima.TabIndex = 0;
            this.lnkUltima.TabStop = true;
            this.lnkUltima.Text = "Última";
            this.lnkUltima.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUltima_LinkClicked);
            // 
            // lnkAnterior
            // 
            this.lnkAnterior.AutoSize = true;
            this.lnkAnterior.Enabled = false;
            this.lnkAnterior.Location = new System.Drawing.Point(53, 5);
            this.lnkAnterior.Name = "lnkAnterior";
            this.lnkAnterior.Size = new System.Drawing.Size(52, 13);
            this.lnkAnterior.TabIndex = 2;
            this.lnkAnterior.TabStop = true;
            this.lnkAnterior.Text = "< Anterior";
            this.lnkAnterior.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAnterior_LinkClicked);
            // 
            // lnkProxima
            // 
            this.lnkProxima.AutoSize = true;
            this.lnkProxima.Enabled = false;
            this.lnkProxima.Location = new System.Drawing.Point(111, 5);
            this.lnkProxima.Name = "lnkProxima";
            this.lnkProxima.Size = new System.Drawing.Size(53, 13);
            this.lnkProxima.TabIndex = 1;
            this.lnkProxima.TabStop = true;
            this.lnkProxima.Text = "Próxima >";
            this.lnkProxima.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkProxima_LinkClicked);
            // 
            // gradientPanel2
            // 
            this.gradientPanel2.Controls.Add(this.lblResultado);
            this.gradientPanel2.Controls.Add(this.lblEditoria);
            this.gradientPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientPanel2.Location = new System.Drawing.Point(0, 0);
            this.gradientPanel2.Name = "gradientPanel2";
            this.gradientPanel2.Size = new System.Drawing.Size(674, 32);
            this.gradientPanel2.TabIndex = 4;
            // 
            // lblResultado
            // 
            this.lblResultado.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblResultado.Location = new System.Drawing.Point(228, 10);
            this.lblResultado.Name = "lblResultado";
            this.lblResultado.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblResultado.Size = new System.Drawing.Size(415, 16);
            this.lblResultado.TabIndex = 5;
            this.lblResultado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEditoria
            // 
            this.lblEditoria.AutoSize = true;
            this.lblEditoria.BackColor = System.Drawing.Color.Transparent;
            this.lblEditoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                                                            System.Drawing.FontStyle.Bold,
                                                            System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
            this.lblEditoria.Location = new System.Drawing.Point(0, 8);
            this.lblEditoria.Name = "lblEditoria";
            this.lblEditoria.Size = new System.Drawing.Size(62, 16);
            this.lblEditoria.TabIndex = 2;
            this.lblEditoria.Text = "Editoria";
            // 
            // gradeNoticia
            // 
            this.gradeNoticia.AcceptsInputChar = false;
            this.gradeNoticia.BackColor = System.Drawing.Color.Transparent;
            this.gradeNoticia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradeNoticia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                             System.Drawing.FontStyle.Regular,
                                                             System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
            this.gradeNoticia.Location = new System.Drawing.Point(0, 32);
            this.gradeNoticia.Name = "gradeNoticia";
            this.gradeNoticia.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.gradeNoticia.SelectionMode = SourceGrid.GridSelectionMode.Cell;
            this.gradeNoticia.Size = new System.Drawing.Size(674, 308);
            this.gradeNoticia.TabIndex = 5;
            this.gradeNoticia.TabStop = true;
            this.gradeNoticia.ToolTipText = "";
            this.gradeNoticia.Paint += new System.Windows.Forms.PaintEventHandler(this.gradeNoticia_Paint);
            // 
            // frmNoticias
            // 
            this.Angle = 90;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (180)), ((System.Byte) (205)),
                                                           ((System.Byte) (235)));
            this.BackColor1 = System.Drawing.Color.FromArgb(((System.Byte) (161)), ((System.Byte) (193)),
                                                            ((System.Byte) (232)));
            this.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte) (102)), ((System.Byte) (144)),
                                                            ((System.Byte) (234)));
            this.ClientSize = new System.Drawing.Size(674, 372);
            this.Controls.Add(this.gradeNoticia);
            this.Controls.Add(this.panelRodape);
            this.Controls.Add(this.gradientPanel2);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.Name = "frmNoticias";
            this.ShowInTaskbar = false;
            this.Text = "Notícias";
            this.Deactivate += new System.EventHandler(this.frmNoticias_Deactivate);
            this.Load += new System.EventHandler(this.frmNoticias_Load);
            this.Activated += new System.EventHandler(this.frmNoticias_Activated);
            this.Enter += new System.EventHandler(this.frmNoticias_Enter);
            this.FormClosing +=
                new System.Windows.Forms.FormClosingEventHandler(this.frmNoticias_FormClosing);
            this.Resize += new System.EventHandler(this.frmNoticias_Resize);
            this.MouseHover += new System.EventHandler(this.frmNoticias_MouseHover);
            this.panelRodape.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.gradientPanel2.ResumeLayout(false);
            this.gradientPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        /// <summary>
        /// Defaults: page 1 and 50 rows per page. The dates default to the last three days up to
        /// now in the constructor, so the ones a caller sets before Show are kept.
        /// </summary>
        private void configurar() {
            this.paginaAtual = 1;
            this.linhasPorPagina = 50;

            this.gradeNoticia.AutoStretchColumnsToFitWidth = true;
            this.gradeNoticia.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.gradeNoticia.BackColor = System.Drawing.Color.WhiteSmoke;

            // alerta de novidades

            tbnAlerta.SetBackgroundBitmap(new System.Drawing.Bitmap(GetType(), "Resources.skinrural.bmp"),
                                          System.Drawing.Color.FromArgb(255, 0, 255));
            // Both skin bitmaps are loaded as embedded resources next to this type and share the
            // same key color.
            tbnAlerta.SetCloseBitmap(new System.Drawing.Bitmap(GetType(), "Resources.close.bmp"),
                                     System.Drawing.Color.FromArgb(255, 0, 255), new System.Drawing.Point(127, 8));
            // The rectangles place the title and the message text on the popup background.
            tbnAlerta.TitleRectangle = new System.Drawing.Rectangle(48, 16, 128, 25);
            tbnAlerta.ContentRectangle = new System.Drawing.Rectangle(8, 41, 133, 68);

            // carrega tempo de atualização
            if (config.Default.noticiaAutomatizar && this.textoBusca.Length == 0) {
                // The setting is in minutes and the timer works in milliseconds; for example, 5
                // gives 300000. A value of zero or less turns automation off.
                if ((int) config.Default.noticiaTempo > 0) {
                    this.timer.Interval = (int) config.Default.noticiaTempo*60000;
                } else {
                    // The change is saved, so automation stays off in later sessions until the
                    // setting is changed again.
                    config.Default.noticiaAutomatizar = false;
                    config.Default.Save();
                }
            }
            // configurar tabpage
            tp = new Boot.UI.SimpleTabPage();
            tp.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top |
                                                                 System.Windows.Forms.AnchorStyles.Bottom) |
                                                                System.Windows.Forms.AnchorStyles.Left) |
                                                               System.Windows.Forms.AnchorStyles.Right)));
            tp.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            // Appending the current date and time gives each opened form's tab its own name.
            tp.Name = (string) ("frmNoticias" + System.DateTime.Now.ToString());
            tp.Size = new System.Drawing.Size(903, 24);
            tp.Text = "Notícias";
        }

        /// <summary>
        /// Rebuilds the whole grid from dtNoticia. It has a title row, a column header row and one
        /// row per item, with columns date, flag, editoria and title. Each data row takes its views
        /// from estilo, which colors the row when a filter matches. Every data cell gets the click
        /// controller that opens the item.
        /// </summary>
        private void dsrGrade() {
            DevAge.Drawing.BorderLine borderLine = new DevAge.Drawing.BorderLine(
                System.Drawing.Color.FromArgb(149, 174, 201), 0.5f);
            DevAge.Drawing.RectangleBorder newBorder = new DevAge.Drawing.RectangleBorder(borderLine,
                                                                                          borderLine, borderLine,
                                                                                          borderLine);

            SourceGrid.Cells.Views.Link vwTitulo = new SourceGrid.Cells.Views.Link();
            vwTitulo.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            vwTitulo.Border = newBorder;
            vwTitulo.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10, System.Drawing.FontStyle.Bold);
            vwTitulo.BackColor = System.Drawing.Color.FromArgb(203, 225, 252);
            vwTitulo.ForeColor = System.Drawing.Color.Black;

            SourceGrid.Cells.Views.Link vwLink = new SourceGrid.Cells.Views.Link();
            vwLink.Border = newBorder;
            vwLink.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            vwLink.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10);

            SourceGrid.Cells.Views.Cell vwCelula = new SourceGrid.Cells.Views.Cell();
            vwCelula.BackColor = System.Drawing.Color.White;
            vwCelula.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10);
            vwCelula.Border = newBorder;

            SourceGrid.Cells.Views.Cell fltCelula = new SourceGrid.Cells.Views.Cell();
            fltCelula.Border = newBorder;
            fltCelula.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10);
            fltCelula.BackColor = config.Default.noticiaFiltrarCor;
            fltCelula.ForeColor = System.Drawing.Color.White;

            SourceGrid.Cells.Views.Cell vwLinkCelula = new SourceGrid.Cells.Views.Cell();
            vwLinkCelula.BackColor = System.Drawing.Color.White;
            vwLinkCelula.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10);
            vwLinkCelula.Border = newBorder;

            SourceGrid.Cells.Views.Cell fltLinkCelula = new SourceGrid.Cells.Views.Cell();
            fltLinkCelula.Border = newBorder;
            fltLinkCelula.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10);
            fltLinkCelula.BackColor = config.Default.noticiaFiltrarCor;
            fltLinkCelula.ForeColor = System.Drawing.Color.White;

            SourceGrid.Cells.Views.Cell vwCabecalho = new SourceGrid.Cells.Views.Cell();
            vwCabecalho.Border = newBorder;
            vwCabecalho.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12,
                                                       System.Drawing.FontStyle.Bold);
            vwCabecalho.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            vwCabecalho.BackColor = System.Drawing.Color.FromArgb(102, 102, 153);
            vwCabecalho.ForeColor = System.Drawing.Color.White;

            SourceGrid.Cells.Views.Cell vwDireita = new SourceGrid.Cells.Views.Cell();
            vwDireita.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            vwDireita.BackColor = System.Drawing.Color.White;
            vwDireita.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10);
            vwDireita.Border = newBorder;

            SourceGrid.Cells.Views.Cell fltDireita = new SourceGrid.Cells.Views.Cell();
            fltDireita.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            fltDireita.BackColor = config.Default.noticiaFiltrarCor;
            fltDireita.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10);
            fltDireita.ForeColor = System.Drawing.Color.White;
            fltDireita.Border = newBorder;


            SourceGrid.Cells.Views.Cell data = new SourceGrid.Cells.Views.Cell();
            data.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            data.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10, System.Drawing.FontStyle.Bold);
            data.BackColor = System.Drawing.Color.White;
            data.Border = newBorder;

            SourceGrid.Cells.Views.Cell dataFiltrada = new SourceGrid.Cells.Views.Cell();
            dataFiltrada.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            dataFiltrada.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10, System.Drawing.FontStyle.Bold);
            dataFiltrada.BackColor = config.Default.noticiaFiltrarCor;
            dataFiltrada.ForeColor = System.Drawing.Color.White;
            dataFiltrada.Border = newBorder;

            SourceGrid.Cells.Views.Cell vwNoticia, vwEditoria, vwData, tlData, tlNoticia;

            SourceGrid.Cells.Views.ColumnHeader columnHeader = new SourceGrid.Cells.Views.ColumnHeader();
            DevAge.Drawing.VisualElements.ColumnHeader back = new DevAge.Drawing.VisualElements.ColumnHeader();
            back.BackColor = System.Drawing.Color.FromArgb(000, 205, 215, 229);

            DevAge.Drawing.BorderLine cornerLine = new DevAge.Drawing.BorderLine(
                System.Drawing.Color.FromArgb(93, 130, 167), 0.5f);
            DevAge.Drawing.BorderLine innerLine = new DevAge.Drawing.BorderLine(
                System.Drawing.Color.FromArgb(149, 174, 201), 0.5f);

            DevAge.Drawing.RectangleBorder newBord = new DevAge.Drawing.RectangleBorder(innerLine, innerLine, innerLine,
                                                                                        innerLine);
            back.Border = newBord;

            columnHeader.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            columnHeader.Background = back;
            columnHeader.ForeColor = System.Drawing.Color.FromArgb(24, 62, 114);
            columnHeader.Font = new System.Drawing.Font("Verdana", 10, System.Drawing.FontStyle.Bold);

            // Two extra rows for the headers; for example, 50 items give 52 rows.
            gradeNoticia.Redim(dtNoticia.Rows.Count + 2, 4);
            this.gradeNoticia.Columns[0].Width = 120;
            this.gradeNoticia.Columns[1].Width = 30;
            this.gradeNoticia.Columns[2].Width = 200;
            // The first three columns take 120 + 30 + 200 = 350 pixels, and the title column gets
            // the rest of the grid width.
            this.gradeNoticia.Columns[3].Width = this.gradeNoticia.Width - 350;


            this.Name = "Últimas notícias";

            gradeNoticia[0, 0] = new SourceGrid.Cells.Cell("Notícias");
            gradeNoticia[0, 0].View = vwCabecalho;
            // The title cell spans all four columns.
            gradeNoticia[0, 0].ColumnSpan = 4;

            gradeNoticia[1, 0] = new SourceGrid.Cells.Cell("Data");
            gradeNoticia[1, 1] = new SourceGrid.Cells.Cell("");
            gradeNoticia[1, 2] = new SourceGrid.Cells.Link("Editoria");
            gradeNoticia[1, 3] = new SourceGrid.Cells.Cell("Título");

            gradeNoticia[1, 0].View = columnHeader;
            gradeNoticia[1, 1].View = columnHeader;
            gradeNoticia[1, 2].View = columnHeader;
            gradeNoticia[1, 3].View = columnHeader;

            int linha = 2;

            SourceGrid.Cells.Controllers.CustomEvents ceControllerClick = new SourceGrid.Cells.Controllers.CustomEvents();
            ceControllerClick.MouseUp += new System.Windows.Forms.MouseEventHandler(this.onMouseUp);

            // Keeps both header rows in place while the data rows scroll.
            this.gradeNoticia.FixedRows = 2;
            for (int i = 0; i < dtNoticia.Rows.Count; i++) {
                System.Data.DataRow dr = dtNoticia.Rows[i];
                // The item date is passed through converteData before display.
                System.DateTime dataNoticia = converteData((System.DateTime) dr["not_data"]);
                System.DateTime now = System.DateTime.Now;
                string titulo = (string) dr["not_titulo"];
                string editoria = (string) dr["not_lead"];
                // A value of 1 adds a flag image in column 1. Any other value leaves that cell
                // blank.
                int espanhol = System.Convert.ToInt16(dr["not_espanhol"]);

                // When filtering is on, a match on the editoria text takes precedence over one on
                // the title. The index found selects the background color in estilo; with no
                // match, the row is white.
                if (config.Default.noticiaFiltrar &&
                    (filtroIndice(editoria) > -1 || filtroIndice(titulo) > -1)) {
                    int filtro = (filtroIndice(editoria) > -1 ? filtroIndice(editoria) : filtroIndice(titulo));
                    vwDireita = estilo(0, filtro);
                    vwCelula = estilo(-1, filtro);
                    vwLinkCelula = estilo(1, filtro);
                    vwEditoria = estilo(2, filtro);
                    vwNoticia = estilo(3, filtro);
                } else {
                    vwCelula = estilo(-1, -1);
                    vwDireita = estilo(0, -1);
                    vwLinkCelula = estilo(1, -1);
                    vwEditoria = estilo(2, -1);
                    vwNoticia = estilo(3, -1);
                }

                // Comparing the formatted date strings compares only the calendar day. Items from
                // today show just HH:mm, and older ones show the full date in the invariant
                // culture.
                if (now.ToString("MM/dd/yyyy").Equals(dataNoticia.ToString("MM/dd/yyyy"))) {
                    gradeNoticia[linha, 0] = new SourceGrid.Cells.Cell(dataNoticia.ToString("HH:mm"));
                    gradeNoticia[linha, 0].View = vwCelula;
                } else {
                    gradeNoticia[linha, 0] = new SourceGrid.Cells.Cell(
                        dataNoticia.ToString("dd/MM/yyyy HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo));
                    gradeNoticia[linha, 0].View = vwDireita;
                }

                gradeNoticia[linha, 1] = new SourceGrid.Cells.Cell(espanhol);
                // The cell is built from the flag value, but its text is then cleared so that only
                // the image shows.
                gradeNoticia[linha, 1].Value = "";
                if (espanhol == 1)
                    gradeNoticia[linha, 1].Image = new System.Drawing.Bitmap(GetType(),
                                                                             "Resources.bandeira_espanha.JPG");

                gradeNoticia[linha, 1].View = vwLinkCelula;

                gradeNoticia[linha, 2] = new SourceGrid.Cells.Cell(editoria);
                // The editoria and title columns both use the column 3 view, which is
                // left-aligned.
                gradeNoticia[linha, 2].View = vwNoticia;

                gradeNoticia[linha, 3] = new SourceGrid.Cells.Cell(titulo);
                gradeNoticia[linha, 3].View = vwNoticia;

                // One CustomEvents controller is shared by every data cell, so a mouse-up anywhere
                // on a row runs onMouseUp. Header rows never get it.
                gradeNoticia[linha, 0].AddController(ceControllerClick);
                gradeNoticia[linha, 1].AddController(ceControllerClick);
                gradeNoticia[linha, 2].AddController(ceControllerClick);
                gradeNoticia[linha, 3].AddController(ceControllerClick);
                MyController myctrl = new MyController();
                gradeNoticia[linha, 0].AddController(myctrl);
                gradeNoticia[linha, 1].AddController(myctrl);
                gradeNoticia[linha, 2].AddController(myctrl);
                gradeNoticia[linha, 3].AddController(myctrl);

                linha++;
            } // fim for


            this.gradeNoticia.AutoStretchColumnsToFitWidth = true;
        }

        /// <summary>
        /// Opens the item under the mouse in a modal window. On any failure it reports on the
        /// parent's status label and starts a fresh reader thread, which refetches the current
        /// page.
        /// </summary>
        private void onMouseUp(object sender, System.EventArgs e) {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try {
                SourceGrid.CellContext cell;
                cell = (SourceGrid.CellContext) sender;
                // The grid has two fixed header rows. For example, grid row 2 is table row 0, and
                // grid row 7 is table row 5.
                int res = cell.Position.Row - 2;

                int id = (int) dtNoticia.Rows[res]["not_numero"];
                frmNoticia abaNot = new frmNoticia();
                abaNot.Id = id;
                // The item window gets the same frmMain parent as this form.
                abaNot.pai = (frmMain) this.ParentForm;
                abaNot.abrirNoticia();
                abaNot.ShowDialog();
            } catch (System.Exception) {
                pai.lblStatus.Text = "Ocorreu um erro ao tentar abrir a notícia.";
                pai.Refresh();
                cursorPadrao(false);
                if (leitor != null) {
                    leitor.Abort();
                }
                leitor = new System.Threading.Thread(minhaThread);
                leitor.Start();
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Returns true if the text contains any keyword from the dictionary entries at positions 0
        /// up to the count of noticiaFiltrarCom minus 1. Those entries are picked by position, not
        /// by name. It returns false whenever filtering is off.
        /// </summary>
        private bool encontrouFiltro(string texto) {
            bool encontrou = false;

            if (config.Default.noticiaFiltrar) {
                // Both the text and each keyword are lower-cased, so the substring match ignores
                // case.
                texto = texto.ToLower();

                string[] editorias = this.getEditorias();
                string[] dicEditorias = this.getDicEditorias();

                for (int i = 0; i < config.Default.noticiaFiltrarCom.Count; i++) {
                    // verifica no dicionário das editorias
                    string[] universoEditoria = dicEditorias[i].Split(';');
                    foreach (string palavra in universoEditoria) {
                        if (texto.IndexOf(palavra.ToLower()) != -1) {
                            encontrou = true;
                            break;
                        }
                    }
                }
            }

            return encontrou;
        }

        /// <summary>
        /// Returns the position, in noticiaFiltrarCom, of a selected editoria whose keyword list
        /// occurs in the text. It returns -1 when filtering is off, the list is null or nothing
        /// matches. Each selected name is matched exactly against getEditorias to find its keywords
        /// by the same index.
        /// </summary>
        private int filtroIndice(string texto) {
            int indice = -1;

            if (config.Default.noticiaFiltrar && config.Default.noticiaFiltrarCom != null) {
                texto = texto.ToLower();

                string[] editorias = this.getEditorias();
                string[] dicEditorias = this.getDicEditorias();

                for (int i = 0; i < config.Default.noticiaFiltrarCom.Count; i++) {
                    for (int j = 0; j < editorias.Length; j++) {
                        if (editorias[j].Equals(config.Default.noticiaFiltrarCom[i])) {
                            // verifica no dicionário das editorias
                            string[] universoEditoria = dicEditorias[j].Split(';');
                            foreach (string palavra in universoEditoria) {
                                if (texto.IndexOf(palavra.ToLower()) != -1) {
                                    // The break leaves only the keyword loop, so the outer loops
                                    // keep going and the last matching position wins. For example,
                                    // with "preço do boi e do milho" and the selection ["Milho",
                                    // "Pecuária de Corte"], position 0 matches "milho" and then
                                    // position 1 matches "boi", so 1 is returned.
                                    indice = i;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return indice;
        }

        /// <summary>
        /// Builds a new view for each call. coluna -1 and 0 give right-aligned text, and any other
        /// value gives left-aligned text; the text is always black, bold Verdana 9. padrao indexes
        /// noticiaFiltrarCores in parallel with noticiaFiltrarCom, so both settings lists must stay
        /// in the same order, and -1 gives a white background.
        /// </summary>
        private SourceGrid.Cells.Views.Cell estilo(int coluna, int padrao) {
            DevAge.Drawing.BorderLine borderLine = new DevAge.Drawing.BorderLine(
                System.Drawing.Color.FromArgb(149, 174, 201), 0.5f);
            DevAge.Drawing.RectangleBorder newBorder = new DevAge.Drawing.RectangleBorder(borderLine,
                                                                                          borderLine, borderLine,
                                                                                          borderLine);

            SourceGrid.Cells.Views.Cell fontCelula = new SourceGrid.Cells.Views.Cell();
            fontCelula.Font = new System.Drawing.Font("Verdana", 9, System.Drawing.FontStyle.Bold);
            fontCelula.Border = newBorder;

            if (coluna == -1) {
                fontCelula.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
                fontCelula.Font = new System.Drawing.Font("Verdana", 9, System.Drawing.FontStyle.Bold);
            } else if (coluna == 0) {
                fontCelula.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            } else {
                fontCelula.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
            }

            if (padrao != -1) {
                // The color is stored as text in the settings and converted by
                // funcoes.TextoARGBParaCor.
                System.Drawing.Color c = funcoes.TextoARGBParaCor(config.Default.noticiaFiltrarCores[padrao]);
                fontCelula.BackColor = c;
            } else {
                fontCelula.BackColor = System.Drawing.Color.White;
            }

            fontCelula.ForeColor = System.Drawing.Color.Black;
            return fontCelula;
        }

        private void btnOk_Click(object sender, System.EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// configurar must run first because it sets the page and the page size that buscar
        /// sends. The tab is registered before the first fetch.
        /// </summary>
        private void frmNoticias_Load(object sender, System.EventArgs e) {
            this.configurar();
            // The cast requires the form to be hosted by a frmMain, and the later calls to pai
            // depend on it.
            pai = (frmMain) this.ParentForm;

            this.tp.Text = "Notícias";
            pai.adicionarTarefa(tp);
            buscar();
        }

        /// <summary>
        /// Does nothing when funcoes.checarInternet reports no connection. Otherwise it shows the
        /// wait cursor, aborts any running reader and starts a new one, so at most one fetch
        /// started here is in flight. atualizarGrade restores the cursor.
        /// </summary>
        public void buscar() {
            if (funcoes.checarInternet()) {
                cursorPadrao(false);
                if (leitor != null) {
                    leitor.Abort();
                }
                leitor = new System.Threading.Thread(minhaThread);
                leitor.Start();
            }
        }

        private void frmNoticias_Activated(object sender, System.EventArgs e) {
            this.pai = (frmMain) this.ParentForm;
            // Enabling the parent's paging group and restoring the last status text bring the
            // shared parent controls in line with this form.
            pai.ativarTarefa(tp);
            pai.grpNotPaginacao.Enabled = true;
            mensagemStatus(this.texto);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Periodic refresh. It starts a new reader with the current page, search and section only
        /// when automation is on and funcoes.temInternet succeeds.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e) {
            if (config.Default.noticiaAutomatizar && funcoes.temInternet()) {
                leitor = new System.Threading.Thread(minhaThread);
                leitor.Start();
            }
        }

        /// <summary>
        /// Position j in this list matches position j in getDicEditorias. For example, 6 pairs
        /// "Pecuária de Corte" with "Pecuári;boi;...". The names must equal the entries of
        /// noticiaFiltrarCom exactly.
        /// </summary>
        private string[] getEditorias() {
            string[] editorias =
                {
                    "Cana-de-Açúcar", "Café", "Clima", "Frango", "Leite", "Milho", "Pecuária de Corte", "Política",
                    "Soja", "Suíno", "Trigo", "Algodão"
                };
            return editorias;
        }

        /// <summary>
        /// Each entry holds substrings separated by semicolons. Stems such as "bovin" or "bezerr"
        /// match every word that contains them.
        /// </summary>
        private string[] getDicEditorias() {
            string[] editorias =
                {
                    "Açúcar;cana;álcool", "Café", "Clima;Tempo;meteorologia", "Frango;avicultura;ovo;ovos",
                    "leite;lácteo;queijo;em pó", "Milho", "Pecuári;boi;vaca;garrote;arroba;gado;bovin;bezerr;novilh",
                    "Política", "Soj;farelo", "Suíno;suinoc", "Trigo", "Algodão"
                };
            return editorias;
        }

        public string Texto {
            get { return this.texto; }
            set { this.texto = value; }
        }

        public System.DateTime DataInicial {
            get { return dtInicial; }
            // Drops the time of day by formatting the value as dd/MM/yyyy and parsing it back.
            // Parse reads that string with the current culture.
            set { this.dtInicial = System.DateTime.Parse(value.ToString("dd/MM/yyyy")); }
        }

        public System.DateTime DataFinal {
            get { return dtFinal; }
            set { this.dtFinal = value; }
        }

        /// <summary>
        /// Values 0 to 5 set the heading. Any other value is still sent to the service but leaves
        /// the heading unchanged. A section asked for starts again at page 1.
        /// </summary>
        public int Secao {
            get { return this.secao; }
            set {
                this.secao = value;
                // Resets the page before the next fetch, so a new section does not open on an old
                // page number.
                this.paginaAtual = 1;
                switch (this.secao) {
                    case 0:
                        lblEditoria.Text = "Visão Geral";
                        break;
                    case 1:
                        lblEditoria.Text = "Pecuária de corte";
                        break;
                    case 2:
                        lblEditoria.Text = "Frango";
                        break;
                    case 3:
                        lblEditoria.Text = "Agricultura";
                        break;
                    case 4:
                        lblEditoria.Text = "Leite";
                        break;
                    case 5:
                        lblEditoria.Text = "Suíno";
                        break;
                }
            }
        }

        private void frmNoticias_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if (leitor != null) {
                // Stops any fetch still running, so it cannot Invoke into a form that is closing.
                leitor.Abort();
            }
            pai = (frmMain) this.ParentForm;
            pai.removerTarefa(this.tp);
        }

        private void frmNoticias_Enter(object sender, System.EventArgs e) {}

        /// <summary>
        /// Turns the Win32 focus handle into a Control. It returns null when nothing has focus or
        /// when the handle does not belong to a .NET control.
        /// </summary>
        protected System.Windows.Forms.Control GetFocusControl() {
            System.Windows.Forms.Control focusControl = null;
            System.IntPtr focusHandle = GetFocus();
            if (focusHandle != System.IntPtr.Zero)
                focusControl = System.Windows.Forms.Control.FromHandle(focusHandle);
            return focusControl;
        }

        private void frmNoticias_MouseHover(object sender, System.EventArgs e) {}

        private void gradeNoticia_Click(SourceGrid.GridVirtual sender, System.EventArgs e) {
        }

        private void lblEditoria_Click(object sender, System.EventArgs e) {}

        private void cursorPadrao(bool ePadrao) {
            // true gives the default cursor and false gives the wait cursor.
            this.Cursor = (ePadrao == true ? System.Windows.Forms.Cursors.Default : System.Windows.Forms.Cursors.WaitCursor);
        }

        /// <summary>
        /// Keeps the text for the Activated handler and writes it to the parent's status label. It
        /// touches controls, so the background thread reaches it only through Invoke.
        /// </summary>
        private void mensagemStatus(string mensagem) {
            this.texto = mensagem;
            pai.lblStatus.Text = mensagem;
            pai.Refresh();
        }

        private void mensagemResultado(int resultados, int segundos) {}
        /// <summary>
        /// Runs on the UI thread through Invoke. The timer is stopped while the table is checked
        /// for new rows and the grid is rebuilt. If any row is newer than dataEntrada, the parent
        /// flashes and, depending on the settings, a popup and a sound follow. The timer is then
        /// set from ativarTimer.
        /// </summary>
        private void atualizarGrade(System.Data.DataTable dtNoticia) {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.dtNoticia = dtNoticia;

            timer.Enabled = false;

            // Set only when it is still zero; in the alert branch it is set again from the row
            // count.
            if (nNoticias == 0) {
                nNoticias = dtNoticia.Rows.Count;
            }
            System.Data.DataView dvNots = dtNoticia.DefaultView;
            // DataView filter expression that keeps only rows with not_data after dataEntrada,
            // formatted as dd/MM/yyyy HH:mm.
            dvNots.RowFilter = "not_data > '" + dataEntrada.ToString("dd/MM/yyyy HH:mm") + "'";
            dvNots.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            if (dvNots.Count > 0) {
                // Moving the cutoff to now means the same rows are not reported again on the next
                // refresh.
                dataEntrada = System.DateTime.Now;
                flashing();
                if (config.Default.noticiaAlertar) {
                    int novas = dvNots.Count;
                    nNoticias = dtNoticia.Rows.Count;
                    string mensagemAlerta = "Você recebeu " + novas.ToString() + " notícias novas.";
                    tbnAlerta.Show("RB : Notícias", mensagemAlerta, 500, 9000, 500);
                    if (config.Default.noticiaTocarAlerta) {
                        // Plays the configured sound file asynchronously, so the UI thread does
                        // not wait for it.
                        Som.Tocar(funcoes.getSom(), PlaySoundFlags.SND_ASYNC | PlaySoundFlags.SND_FILENAME);
                    }
                }
            }

            dsrGrade();
            dvNots.Dispose();
            System.GC.Collect();

            this.timer.Enabled = ativarTimer;
            if (!ativarTimer) {
                mensagemStatus("Pronto.");
            }
            mensagemStatus("Pronto.");

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Background body of every fetch. It builds the request from the shared paging, date,
        /// search and section fields and calls listar. It expects exactly one table back. Every UI
        /// update goes through Invoke, and an abort from buscar, onMouseUp or FormClosing ends it
        /// without a message.
        /// </summary>
        private void minhaThread() {
            this.Invoke(this.delegatemensagem, new object[1] {"Recebendo dados de noticias..."});

            System.Data.DataSet q;
            System.Data.DataTable dt = null;
            try {
                // The start time is used to measure the response time shown by paginar.
                System.DateTime d1 = System.DateTime.Now;
                wsNoticia.Noticia d = new wsNoticia.Noticia();
                d.setPaginaAtual(this.paginaAtual);
                d.setLinhasPorPagina(this.linhasPorPagina);
                d.setDataInicialStr(this.DataInicial.ToString("MM/dd/yyyy HH:mm:ss"));
                d.setDataFinalStr(this.DataFinal.ToString("MM/dd/yyyy HH:mm:ss"));
                // Only searches longer than three characters are sent, and they turn automatic
                // refresh off. For example, "soja" is sent, while "boi" sends an empty filter and
                // leaves the timer to the automation setting.
                if (this.textoBusca.Length > 3) {
                    d.setFiltro(this.textoBusca);
                    this.timer.Enabled = false;
                    ativarTimer = false;
                } else {
                    d.setFiltro("");
                    ativarTimer = config.Default.noticiaAutomatizar;
                }
                d.setSecao(this.secao);
                q = d.listar();
                d.Dispose();
                System.GC.Collect();
                if (q.Tables.Count == 1) {
                    dt = q.Tables[0];
                    this.nNoticias = dt.Rows.Count;
                    // With no rows, the paging is reset, the grid is emptied and a message is
                    // shown.
                    if (this.nNoticias == 0) {
                        this.Invoke(this.delegatePaginar, new object[1] {0});
                        this.Invoke(this.delegateatualizar, new object[1] {dt});
                        this.Invoke(this.delegatemensagem,
                                    new object[1] {"Nenhuma ocorrência encontrada."});
                    } else {
                        dt = q.Tables[0];
                        System.TimeSpan t2 = System.DateTime.Now - d1;
                        tempoResposta = t2.TotalSeconds;

                        // getNumeroLinhas is the total across all pages. paginar runs before the
                        // grid rebuild, so the page list and result label are ready first.
                        this.Invoke(this.delegatePaginar, new object[1] {d.getNumeroLinhas()});
                        this.Invoke(this.delegateatualizar, new object[1] {dt});
                    }
                } else {
                    this.Invoke(this.delegatemensagem,
                                new object[1] {"Ocorreu um erro ao ler as notícias do servidor."});
                }
            } catch (System.Threading.ThreadAbortException) {
            } catch (System.Exception) {
                this.Invoke(this.delegatemensagem, new object[1] {"Concluído com erros."});
            }
        }

        /// <summary>
        /// Asks Windows to flash the parent's taskbar button 10 times. cbSize must hold the
        /// structure size for FlashWindowEx, and a zero timeout uses the system blink rate.
        /// </summary>
        public void flashing() {
            apiLocal.FLASHWINFO fInfo = new apiLocal.FLASHWINFO();

            fInfo.hwnd = pai.Handle;
            fInfo.dwTimeout = 0;
            fInfo.dwFlags = (int) apiLocal.FlashFlags.FLASHW_TRAY;
            fInfo.cbSize = System.Runtime.InteropServices.Marshal.SizeOf(fInfo);
            fInfo.uCount = 10;
            apiLocal.FlashWindowEx(ref fInfo);
        }

        private void frmNoticias_Deactivate(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Converts only on Windows with a major version of 5 or lower. There, it treats the value
        /// as the machine's current time zone, converts it to UTC and then into WorldClock zone
        /// index 65. On any other system the value is returned unchanged.
        /// </summary>
        private System.DateTime converteData(System.DateTime data) {
            System.DateTime br = (System.DateTime) data;
            System.DateTime utc, local = data;
            System.OperatingSystem os = System.Environment.OSVersion;
            // ajustar a hora para o fuso local
            if (((os.Platform.Equals(System.PlatformID.Win32Windows)) ||
                 (os.Platform.Equals(System.PlatformID.Win32NT))) & (os.Version.Major <= 5)) {
                WorldClock.TimeZoneInformation tz =
                    WorldClock.TimeZoneInformation.CurrentTimeZone;
                utc = tz.ToUniversalTime(br);
                WorldClock.TimeZoneInformation tzLocal =
                    WorldClock.TimeZoneInformation.FromIndex(65);
                local = tzLocal.FromUniversalTime(utc);
            }
            return local;
        }

        /// <summary>
        /// Runs on the UI thread after each fetch and gets the total row count across pages. It
        /// rebuilds the parent's page list, enables the paging links and writes the result range.
        /// The count is divided as a decimal so the page count rounds up; for example, 120 rows at
        /// 50 per page gives 2.4, which becomes 3.
        /// </summary>
        private void paginar(int numeroLinhas) {
            decimal novaLinha = (decimal) linhasPorPagina;
            paginas = (int) System.Math.Ceiling(numeroLinhas/novaLinha);
            pai.lstNotPaginaAtual.Items.Clear();
            if (numeroLinhas == 0) {
                // With no rows, the list still holds a single page 1, but it is disabled.
                pai.lstNotPaginaAtual.Items.Add(1);
            } else {
                for (int i = 1; i <= paginas; i++) {
                    pai.lstNotPaginaAtual.Items.Add(i);
                }
                pai.lstNotPaginaAtual.SelectedIndex = paginaAtual - 1;
            }
            pai.lstNotPaginaAtual.Enabled = numeroLinhas > 0;

            if (numeroLinhas > 0) {
                // First and Previous need a page before the current one, and Next and Last need
                // one after it. The links therefore never point outside 1 to paginas.
                lnkPrimeira.Enabled = paginaAtual > 1 && paginas > 1;
                lnkAnterior.Enabled = paginaAtual > 1 && paginas > 1;
                lnkProxima.Enabled = paginaAtual < paginas && paginas > 1;
                lnkUltima.Enabled = paginaAtual < paginas && paginas > 1;
            } else {
                lnkPrimeira.Enabled = false;
                lnkAnterior.Enabled = false;
                lnkProxima.Enabled = false;
                lnkUltima.Enabled = false;
            }

            if (numeroLinhas == 0) {
                lblResultado.Text = "Sua pesquisa não encontrou nenhum documento correspondente.";
            } else {
                // For page 3, 50 per page and 120 rows: indice = 101. Since 151 > 120, limite =
                // 101 + 19 = 120, giving "Resultados 101 - 120 de 120". Page 2 gives 51 to 100.
                int indice = ((paginaAtual - 1)*linhasPorPagina) + 1;
                int limite = indice + linhasPorPagina <= numeroLinhas
                                   ? paginaAtual*linhasPorPagina
                                   : indice + (numeroLinhas - indice);
                string texto = "Resultados " + indice.ToString()+ " - " + limite.ToString() + " de " + numeroLinhas;
                // The search text is shown once it is longer than two characters.
                if (textoBusca.Length > 2)
                    texto += " para " + textoBusca;
                texto += " ("+tempoResposta.ToString("0.00")+" segundos)";
                lblResultado.Text = texto;
            }
            this.Refresh();
        }

        /// <summary>
        /// Fetches again only when the page actually changes. There is no range check here; callers
        /// pass pages from the enabled links or the parent list.
        /// </summary>
        public void setPagina(int novaPagina) {
            if (novaPagina != paginaAtual) {
                paginaAtual = novaPagina;
                buscar();
            }
        }

        /// <summary>
        /// Resets to page 1 but does not fetch; the caller must then call buscar.
        /// </summary>
        public void setTexto(string novoTexto) {
            if (textoBusca != novoTexto) {
                textoBusca = novoTexto;
                paginaAtual = 1;
            }
        }

        /// <summary>
        /// A new page size moves the form and the parent's page list back to the first page before
        /// fetching.
        /// </summary>
        public void setLinhasporPagina(int novoNumero) {
            if (novoNumero != linhasPorPagina) {
                linhasPorPagina = novoNumero;
                paginaAtual = 1;
                pai.lstNotPaginaAtual.SelectedIndex = 0;
                buscar();
            }
        }

        private void lnkPrimeira_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            setPagina(1);
        }

        private void lnkAnterior_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            setPagina(paginaAtual - 1);
        }

        private void lnkProxima_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            setPagina(paginaAtual + 1);
        }

        /// <summary>
        /// Uses the page count from the last paginar call.
        /// </summary>
        private void lnkUltima_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            setPagina(paginas);
        }

        private void frmNoticias_Resize(object sender, System.EventArgs e) {
            // Keeps the paging links centered in the footer as the form width changes.
            panelBotoes.Left = (this.Width - panelBotoes.Width)/2;
            this.gradeNoticia.AutoStretchColumnsToFitWidth = true;
            this.Refresh();
        }

        private void gradeNoticia_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {}

        /// <summary>
        /// Orders WorldClock time zones by Bias and then by display name. Compare throws when
        /// either argument is not a TimeZoneInformation.
        /// </summary>
        private class TimeZoneComparer : System.Collections.IComparer {
            #region IComparer Members
            /// <summary>
            /// Compares two objects.
            /// </summary>
            /// <param name="x">First TimeZoneInformation Object</param>
            /// <param name="y">Second TimeZoneInformation Object</param>
            /// <returns>The result of comparing two objects</returns>
            public int Compare(object x, object y) {
                WorldClock.TimeZoneInformation xinfo = x as WorldClock.TimeZoneInformation;
                WorldClock.TimeZoneInformation yinfo = y as WorldClock.TimeZoneInformation;

                if (xinfo == null || yinfo == null) {
                    // Throw an ArgumentException if the arguments are null or of wrong type
                    throw new System.ArgumentException("Parameter null or wrong type");
                }

                // The sign of the Bias difference gives the order. For example, Bias 180 against 0
                // gives 180, so x sorts after y; equal biases fall back to the name.
                int res = xinfo.Bias - yinfo.Bias;

                if (res == 0) {
                    return xinfo.DisplayName.CompareTo(yinfo.DisplayName);
                } else {
                    return res;
                }
            }
            #endregion
        }
    }
}
