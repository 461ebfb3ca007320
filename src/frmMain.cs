/*
 * The main MDI window of the application. It hosts a ribbon, toolbars and a status bar, and its
 * click handlers open child windows for charts, news, weather, market analysis and summaries. The
 * constructor wires the alert delegate, sets the ribbon colour scheme, removes two ribbon tabs and
 * starts a second thread. btnMinhaEstacao_Click builds a start-up layout: it reads flags from
 * config.Default, opens the matching child windows in a fixed order and then tiles them. Analysis
 * and monitor windows are looked up in MdiChildren by type and reused, while weather windows are
 * closed and recreated each time.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevAge.Drawing;
using AO;
using System.Diagnostics;

namespace Estacao
{
    public partial class frmMain : GradientForm
    {
        #region Delegates e Eventos
        public string usrCpf;

        /// <summary>
        /// Set in the constructor to a delegate that wraps this form's alerta method, so other code
        /// can call back into the form through this public field.
        /// </summary>
        public DelegateAlerta delegatealerta = null;
        private ErrorProvider erro;
        /// <summary>
        /// Status strip whose Text shows progress messages ("Lendo...") while btnMinhaEstacao_Click
        /// and btnClima_Click open windows; the final result of the start-up layout goes to
        /// lblStatus instead.
        /// </summary>
        private better_statusstrip.statusstrip2007 status;

        /// <summary>
        /// Receives the final "Pronto." or the error message at the end of btnMinhaEstacao_Click,
        /// so on failure it holds the text of the exception that stopped the layout.
        /// </summary>
        public ToolStripStatusLabel lblStatus;
        private Ascend.Windows.Forms.GradientPanel gradientPanel1;
        internal Omarslvd.Windows.Forms.SuperToolTip dica;

        /// <summary>
        /// Tab strip whose first tab btnMinhaEstacao_Click hides after the layout is built,
        /// selecting the second tab first when one exists.
        /// </summary>
        private Boot.UI.SimpleTabControl barraTar;
        private System.Windows.Forms.ToolStrip barraAnalise;
        private System.Windows.Forms.ToolStripButton btnSoja;
        private System.Windows.Forms.ToolStripButton btnMilho;
        private System.Windows.Forms.ToolStripButton btnCafe;
        private System.Windows.Forms.ToolStripButton btnAcucar;
        private System.Windows.Forms.ToolStripButton btnBoi;
        private System.Windows.Forms.ToolStripButton btnFrango;
        private System.Windows.Forms.ToolStripButton btnSuino;
        private System.Windows.Forms.ToolStripButton btnLeite;
        private System.Windows.Forms.ToolStripButton btnAlgodao;
        private System.Windows.Forms.ToolStripButton btnTrigo;
        #endregion Delegates e Eventos
        private System.Windows.Forms.ToolStripButton btnIndices;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnHome;
        private System.Windows.Forms.ToolStripButton btnContato;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Timer timerConexao;
        private Boot.UI.SimpleTabPage simpleTabPage1;
        private System.Windows.Forms.ContextMenuStrip menuTarefas;
        private System.Windows.Forms.ToolStripMenuItem mnuJanelaFecharTodas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuJanelaCascata;
        private System.Windows.Forms.ToolStripMenuItem mnuJanelaLadoHorizontal;
        private System.Windows.Forms.ToolStripMenuItem mnuJanelaLadoVertical;
        private System.Windows.Forms.ToolStripMenuItem mnuJanelaMostrarArea;
        private mRibbon.RibbonButton ribbonButton1;
        private mRibbon.RibbonButton ribbonButton2;
        private mRibbon.RibbonButton ribbonButton5;
        private mRibbon.RibbonButton ribbonButton6;
        public mRibbon.RibbonGroup ribbonGroup8;
        public mRibbon.RibbonButton ribbonButton7;
        public mRibbon.RibbonButton ribbonButton8;
        public mRibbon.RibbonButton ribbonButton9;
        public mRibbon.RibbonGroup ribbonGroup9;
        public mRibbon.RibbonButton ribbonButton10;
        public mRibbon.RibbonButton ribbonButton11;
        public mRibbon.RibbonGroup ribbonGroup10;
        private mRibbon.RibbonButton ribbonButton13;
        private mRibbon.RibbonButton ribbonButton14;
        private mRibbon.RibbonButton ribbonButton15;
        private mRibbon.RibbonGallery ribbonGallery2;
        private mRibbon.RibbonItem ribbonItem1;
        private mRibbon.RibbonButton ribbonButton16;
        private mRibbon.RibbonButton ribbonButton17;
        private mRibbon.RibbonButton ribbonButton18;
        private mRibbon.RibbonButton ribbonButton19;
        private mRibbon.RibbonButton ribbonButton20;
        private mRibbon.RibbonButton ribbonButton21;
        private mRibbon.RibbonButton ribbonButton22;
        public mRibbon.RibbonButton ribbonButton23;
        private mRibbon.RibbonButton ribbonButton24;
        private mRibbon.RibbonButton ribbonButton25;
        public mRibbon.RibbonGroup ribbonGroup11;
        public mRibbon.RibbonButton ribbonButton26;
        public mRibbon.RibbonButton ribbonButton27;
        public mRibbon.RibbonButton ribbonButton28;
        public mRibbon.RibbonGroup ribbonGroup12;
        public mRibbon.RibbonButton ribbonButton29;
        public mRibbon.RibbonButton ribbonButton30;
        public mRibbon.RibbonGroup ribbonGroup13;
        private mRibbon.RibbonButton ribbonButton31;
        private mRibbon.RibbonButton ribbonButton32;
        private mRibbon.RibbonButton ribbonButton33;
        private mRibbon.RibbonGallery ribbonGallery3;
        private mRibbon.RibbonItem ribbonItem2;
        private mRibbon.RibbonButton ribbonButton34;
        private mRibbon.RibbonButton ribbonButton35;
        private mRibbon.RibbonButton ribbonButton36;
        private mRibbon.RibbonButton ribbonButton37;
        private mRibbon.RibbonButton ribbonButton38;
        private mRibbon.RibbonButton ribbonButton39;
        private mRibbon.RibbonButton ribbonButton40;
        public mRibbon.RibbonButton ribbonButton41;
        private mRibbon.RibbonButton ribbonButton42;
        private mRibbon.RibbonButton ribbonButton43;
        public mRibbon.RibbonGroup ribbonGroup14;
        public mRibbon.RibbonButton ribbonButton44;
        public mRibbon.RibbonButton ribbonButton45;
        public mRibbon.RibbonButton ribbonButton46;
        public mRibbon.RibbonGroup ribbonGroup15;
        public mRibbon.RibbonButton ribbonButton47;
        public mRibbon.RibbonButton ribbonButton48;
        public mRibbon.RibbonGroup ribbonGroup16;
        private mRibbon.RibbonButton ribbonButton49;
        private mRibbon.RibbonButton ribbonButton50;
        private mRibbon.RibbonButton ribbonButton51;
        private mRibbon.RibbonGallery ribbonGallery4;
        private mRibbon.RibbonItem ribbonItem3;
        private mRibbon.RibbonButton ribbonButton52;
        private mRibbon.RibbonButton ribbonButton53;
        private mRibbon.RibbonButton ribbonButton54;
        private mRibbon.RibbonButton ribbonButton55;
        private mRibbon.RibbonButton ribbonButton56;
        private mRibbon.RibbonButton ribbonButton57;
        private mRibbon.RibbonButton ribbonButton58;
        public mRibbon.RibbonButton ribbonButton59;
        private mRibbon.RibbonTab ribbonTab1;
        private mRibbon.RibbonTab ribbonTab2;
        private mRibbon.RibbonButton ribbonButton4;
        private mRibbon.RibbonButton ribbonButton60;
        public mRibbon.RibbonGroup ribbonGroup17;
        public mRibbon.RibbonButton ribbonButton61;
        public mRibbon.RibbonButton ribbonButton62;
        public mRibbon.RibbonButton ribbonButton63;
        public mRibbon.RibbonGroup ribbonGroup18;
        public mRibbon.RibbonButton ribbonButton64;
        public mRibbon.RibbonButton ribbonButton65;
        public mRibbon.RibbonGroup ribbonGroup19;
        private mRibbon.RibbonButton ribbonButton66;
        private mRibbon.RibbonButton ribbonButton67;
        private mRibbon.RibbonButton ribbonButton68;
        private mRibbon.RibbonGallery ribbonGallery5;
        private mRibbon.RibbonItem ribbonItem4;
        private mRibbon.RibbonButton ribbonButton69;
        private mRibbon.RibbonButton ribbonButton70;
        private mRibbon.RibbonButton ribbonButton71;
        private mRibbon.RibbonButton ribbonButton72;
        private mRibbon.RibbonButton ribbonButton73;
        private mRibbon.RibbonButton ribbonButton74;
        private mRibbon.RibbonButton ribbonButton75;
        public mRibbon.RibbonButton ribbonButton76;
        private mRibbon.RibbonTab ribbonTab3;
        private mRibbon.RibbonGroup ribbonGroup20;
        private System.Windows.Forms.Label label5;
        private CycleButton cycleButton1;
        public mRibbon.RibbonButton ribbonButton77;
        private mRibbon.RibbonGroup ribbonGroup21;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox1;
        public mRibbon.RibbonGroup ribbonGroup22;
        public ComboBox comboBox1;
        private System.Windows.Forms.Label label14;
        public ComboBox comboBox2;
        private System.Windows.Forms.Label label15;
        private mRibbon.RibbonTab ribbonTab4;
        private mRibbon.RibbonGroup ribbonGroup23;
        private mRibbon.RibbonButton ribbonButton78;
        private mRibbon.RibbonGroup ribbonGroup24;
        private mRibbon.RibbonButton ribbonButton79;
        private mRibbon.RibbonButton ribbonButton80;
        private mRibbon.RibbonButton ribbonButton81;
        private mRibbon.RibbonButton ribbonButton82;
        private mRibbon.RibbonButton ribbonButton83;
        private mRibbon.RibbonButton ribbonButton84;
        private mRibbon.RibbonGroup ribbonGroup25;
        private mRibbon.RibbonButton ribbonButton85;
        private mRibbon.RibbonButton ribbonButton86;
        private mRibbon.RibbonGroup ribbonGroup26;
        private mRibbon.RibbonButton ribbonButton87;
        private mRibbon.RibbonButton ribbonButton88;
        private mRibbon.RibbonButton ribbonButton89;
        private mRibbon.RibbonButton ribbonButton90;
        private mRibbon.RibbonButton ribbonButton91;
        private mRibbon.RibbonButton ribbonButton92;
        private mRibbon.RibbonGroup ribbonGroup27;
        private mRibbon.RibbonButton ribbonButton93;
        private mRibbon.RibbonButton ribbonButton94;
        private mRibbon.RibbonGroup ribbonGroup28;
        private mRibbon.RibbonButton ribbonButton95;
        private mRibbon.RibbonButton ribbonButton96;
        private mRibbon.RibbonButton ribbonButton97;
        private mRibbon.RibbonButton ribbonButton98;
        private mRibbon.RibbonTab ribbonTab5;
        private mRibbon.RibbonGroup ribbonGroup29;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label16;
        private ComboBox comboBox4;
        private System.Windows.Forms.Label label17;
        private mRibbon.RibbonGroup ribbonGroup30;
        public mRibbon.RibbonButton ribbonButton99;
        public mRibbon.RibbonButton ribbonButton100;
        private ComboBox comboBox5;
        private System.Windows.Forms.Label label18;
        private ComboBox comboBox6;
        private System.Windows.Forms.Label label19;
        private mRibbon.RibbonTab ribbonTab6;
        private mRibbon.RibbonButton ribbonButton101;
        private mRibbon.RibbonButton ribbonButton102;
        private mRibbon.RibbonButton ribbonButton103;
        private mRibbon.RibbonButton ribbonButton104;
        private mRibbon.RibbonButton ribbonButton105;
        private mRibbon.RibbonButton ribbonButton106;
        private mRibbon.RibbonButton ribbonButton107;
        private mRibbon.RibbonGroup ribbonGroup31;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        public mRibbon.RibbonButton ribbonButton108;
        public mRibbon.RibbonButton ribbonButton110;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private CycleButton cycleButton2;
        public mRibbon.RibbonButton ribbonButton111;
        private System.Windows.Forms.Label label22;
        private mRibbon.RibbonGroup ribbonGroup32;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox2;
        public mRibbon.RibbonGroup ribbonGroup33;
        public ComboBox comboBox7;
        private System.Windows.Forms.Label label24;
        public ComboBox comboBox8;
        private System.Windows.Forms.Label label25;
        private mRibbon.RibbonGroup ribbonGroup34;
        private System.Windows.Forms.DateTimePicker dateTimePicker5;
        private System.Windows.Forms.DateTimePicker dateTimePicker6;
        public mRibbon.RibbonButton ribbonButton112;
        public mRibbon.RibbonButton ribbonButton113;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private CycleButton cycleButton3;
        public mRibbon.RibbonButton ribbonButton114;
        private System.Windows.Forms.Label label28;
        private mRibbon.RibbonGroup ribbonGroup35;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox3;
        public mRibbon.RibbonGroup ribbonGroup36;
        public ComboBox comboBox9;
        private System.Windows.Forms.Label label30;
        public ComboBox comboBox10;
        private System.Windows.Forms.Label label31;
        private mRibbon.RibbonButton ribbonButton115;
        private mRibbon.RibbonGroup ribbonGroup37;
        private mRibbon.RibbonButton ribbonButton116;
        public mRibbon.RibbonGroup ribbonGroup40;
        public mRibbon.RibbonButton ribbonButton117;
        public mRibbon.RibbonButton ribbonButton118;
        public mRibbon.RibbonButton ribbonButton119;
        public mRibbon.RibbonGroup ribbonGroup41;
        private mRibbon.RibbonButton ribbonButton120;
        private mRibbon.RibbonButton ribbonButton121;
        private mRibbon.RibbonButton ribbonButton123;
        private mRibbon.RibbonGallery ribbonGallery6;
        private mRibbon.RibbonItem ribbonItem5;
        public mRibbon.RibbonGroup ribbonGroup43;
        public mRibbon.RibbonButton ribbonButton124;
        public mRibbon.RibbonButton ribbonButton125;
        private mRibbon.RibbonButton ribbonButton126;
        private mRibbon.RibbonButton ribbonButton127;
        private mRibbon.RibbonButton ribbonButton128;
        private mRibbon.RibbonButton ribbonButton129;
        private mRibbon.RibbonButton ribbonButton130;
        private mRibbon.RibbonButton ribbonButton131;
        private mRibbon.RibbonButton ribbonButton132;
        private mRibbon.RibbonButton ribbonButton133;
        private mRibbon.RibbonButton ribbonButton134;
        private mRibbon.RibbonButton ribbonButton135;
        public mRibbon.RibbonButton ribbonButton136;
        /// <summary>
        /// Ribbon that hosts every RibbonTab field below; the constructor removes tabTv and tabSis
        /// from its Controls, so those two tabs are declared but not shown.
        /// </summary>
        private mRibbon.RibbonControl fitaControle;
        private mRibbon.RibbonTab tabIniciar;
        private mRibbon.RibbonTab tabCotacoes;
        public mRibbon.RibbonGroup ribbonGroup4;
        public mRibbon.RibbonButton btnMonitorLimpar;
        public mRibbon.RibbonButton btnMonitorDesfazer;
        public mRibbon.RibbonButton btnMonitorGravar;
        private mRibbon.RibbonButton ribbonButton109;
        private mRibbon.RibbonButton btnCalc;
        private mRibbon.RibbonButton btnMonitorFisico;
        public mRibbon.RibbonButton btnAgroResumo;
        private mRibbon.RibbonTab tabGraficos;
        private mRibbon.RibbonButton btnAnalise;
        private mRibbon.RibbonGroup ribbonGroup39;
        private mRibbon.RibbonButton btnGrafEagro_1;
        private mRibbon.RibbonButton btnGrafEpec_1;
        private mRibbon.RibbonTab tabNoticias;
        private System.Windows.Forms.Label label2;
        private mRibbon.RibbonGroup ribbonGroup5;
        /// <summary>
        /// dtFinal and dtInicial form the news date range; btnMinhaEstacao_Click sets dtFinal's
        /// bounds and value first, then places dtInicial one year before it.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtFinal;
        private System.Windows.Forms.DateTimePicker dtInicial;
        public mRibbon.RibbonButton btnAgro;
        public mRibbon.RibbonButton btnPec;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private CycleButton btnEditoria;
        public mRibbon.RibbonButton btnNoticias;
        private mRibbon.RibbonGroup grpBusca;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNoticiaTexto;
        public mRibbon.RibbonGroup grpNotPaginacao;
        public ComboBox lstNotPaginaAtual;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// btnMinhaEstacao_Click sets its SelectedIndex to 1, so the list must already hold at
        /// least two entries by then, or the assignment throws and the rest of the layout is
        /// skipped.
        /// </summary>
        public ComboBox lstNotLinhasPorPag;
        private System.Windows.Forms.Label lblNotResultados;
        private mRibbon.RibbonTab tabBolsas;
        /// <summary>
        /// Made visible by btnMinhaEstacao_Click only when LogonBMF returns 1; any other result
        /// leaves its visibility as the designer set it.
        /// </summary>
        private mRibbon.RibbonGroup ribbonGroup7;
        private mRibbon.RibbonButton ribbonButton3;
        private mRibbon.RibbonGroup ribbonGroup3;
        private mRibbon.RibbonButton btnCboteSojaAs;
        private mRibbon.RibbonButton btnCboteSoja;
        private mRibbon.RibbonButton btnCboteOleo;
        private mRibbon.RibbonButton btnCboteMilho;
        private mRibbon.RibbonButton btnCboteFarelo;
        private mRibbon.RibbonButton ribbonButton12;
        private mRibbon.RibbonGroup ribbonGroup6;
        private mRibbon.RibbonButton btnHorarioBMF;
        private mRibbon.RibbonButton btnHorarioCBOT;
        private mRibbon.RibbonGroup ribbonGroup2;
        private mRibbon.RibbonButton btnCbotSojaAs;
        private mRibbon.RibbonButton btnCbotSoja;
        private mRibbon.RibbonButton btnCbotOleo;
        private mRibbon.RibbonButton btnCbotMilho;
        private mRibbon.RibbonButton btnCbotFarelo;
        private mRibbon.RibbonButton btnCbotEthanol;
        private mRibbon.RibbonGroup ribbonGroup1;
        private mRibbon.RibbonButton btnCbote;
        private mRibbon.RibbonButton btnCbot;
        private mRibbon.RibbonGroup grpFechamento;
        private mRibbon.RibbonButton btnLiffe;
        private mRibbon.RibbonButton btnNybot;
        private mRibbon.RibbonButton btnFechaBmf;
        private mRibbon.RibbonButton btnFechaCbot;
        private mRibbon.RibbonTab tabTv;
        private mRibbon.RibbonGroup ribbonGroup42;
        private mRibbon.RibbonButton btnVideosagro;
        private mRibbon.RibbonButton btnVideospec;
        private mRibbon.RibbonTab tabClima;
        private mRibbon.RibbonGroup ribbonGroup38;
        public mRibbon.RibbonButton btnClimaEua;
        public mRibbon.RibbonButton btnClimaAr;
        public mRibbon.RibbonButton btnClimaBr;
        private mRibbon.RibbonGroup grpClimaMapa;
        private ComboBox lstClimaMapa;
        private System.Windows.Forms.Label label10;
        private ComboBox lstClimaRegiao;
        private System.Windows.Forms.Label label11;
        private mRibbon.RibbonGroup grpClimaPrevisao;
        public mRibbon.RibbonButton btnHistorico;
        public mRibbon.RibbonButton btnClimaPrevisao;
        private ComboBox lstCidade;
        private System.Windows.Forms.Label label9;
        private ComboBox lstRegiao;
        private System.Windows.Forms.Label label8;
        private mRibbon.RibbonTab tabJanelas;
        private mRibbon.RibbonButton ribbonButton122;
        private mRibbon.RibbonButton btnJanelasDesk;
        private mRibbon.RibbonButton btnJanelasVert;
        private mRibbon.RibbonButton btnJanelasHori;
        private mRibbon.RibbonButton btnJanelasCasc;
        private mRibbon.RibbonTab tabAjuda;
        private mRibbon.RibbonButton btnMapa;
        private mRibbon.RibbonButton btnCalendario;
        private mRibbon.RibbonButton btnSobre;
        private mRibbon.RibbonButton btnOpcoes;
        private mRibbon.RibbonButton btnTutoriais;
        private mRibbon.RibbonButton btnSuporte;
        private mRibbon.RibbonButton btnMinhaEstacao;
        private mRibbon.RibbonButton btnGrafEagro;
        private mRibbon.RibbonButton btnGrafEpec;
        public mRibbon.RibbonGroup ribbonGroup44;
        public mRibbon.RibbonButton btnGraficoPainel;
        public mRibbon.RibbonButton btnDadosgraf;
        public mRibbon.RibbonButton btnPrevisao;
        public mRibbon.RibbonButton btnEvvenor;
        private mRibbon.RibbonButton btnMercadoInter;
        private mRibbon.RibbonButton btnBoiMagro;
        private mRibbon.RibbonButton btnCafeCot;
        private mRibbon.RibbonButton btnMilhoCot;
        private mRibbon.RibbonButton btnSojaCot;
        private mRibbon.RibbonGroup ribbonGroup45;
        private mRibbon.RibbonButton btnMeuMercado;
        private mRibbon.RibbonButton btnSpr;
        private mRibbon.RibbonButton btnBoiGordo;
        private mRibbon.RibbonTab tabSis;

        /// <summary>
        /// Order matters: InitializeComponent must run first so that fitaControle, tabTv and tabSis
        /// exist before the ribbon is repainted and the two tabs are removed.
        /// </summary>
        public frmMain()
        {
            //Constructor inicial
            InitializeComponent();

            delegatealerta = new DelegateAlerta(alerta);

            // ColorScheme is set through the class name, so it is static and applies to every
            // RibbonControl, not only fitaControle; Invalidate then repaints this ribbon with it.
            mRibbon.RibbonControl.ColorScheme = mRibbon.ColorScheme.Office2007Owa;
            this.fitaControle.Invalidate();
            fitaControle.Controls.Remove(this.tabTv);
            fitaControle.Controls.Remove(this.tabSis);

            // Runs seguranca.pong on its own thread as soon as the form is built. The thread is
            // not marked IsBackground, so the process does not exit until pong returns.
            threadPong = new System.Threading.Thread(new System.Threading.ThreadStart(seguranca.pong));
            threadPong.Start();
        }

        /// <summary>
        /// Holds the thread started in the constructor; it is assigned there and not read again in
        /// this code.
        /// </summary>
        private System.Threading.Thread threadPong = null;

        /// <summary>
        /// Designer container for components; it stays null unless InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Closes every MDI child in turn; each child can still run its own closing handlers, and a
        /// child that cancels its close stays open.
        /// </summary>
        private void lnkFecharTodas_Click(object sender, System.EventArgs e)
        {
            //Fecha todas as janelas abertas
            foreach (Form frm in this.MdiChildren)
                frm.Close();
        }

        private void linkLabel3_Click(object sender, System.EventArgs e)
        {
            //fecha o sistema
            this.Close();
        }

        /// <summary>
        /// Closes only the focused child; with no MDI child open it does nothing.
        /// </summary>
        private void lnkFechar_Click(object sender, System.EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                this.ActiveMdiChild.Close();
            }
        }

        /// <summary>
        /// The wizard runs modally, so getGerou is read only after the user closes it; a chart
        /// window is opened only when the wizard reports that it produced a sheet.
        /// </summary>
        private void lnkGrafico_Click(object sender, System.EventArgs e)
        {
            // Assistente de Análise Gráfica: a planilha que ele monta abre em frmGraficoPlus.
            NovaPlanilha.DemoWizard assistente = new NovaPlanilha.DemoWizard();
            assistente.ShowDialog();
            if (assistente.getGerou)
            {
                frmGraficoPlus frm = new frmGraficoPlus();
                frm.MdiParent = this;
                // The sheet is handed over before Show, so the window already has its data when it
                // first loads.
                frm.setPlanilha(assistente.getPlanilha);
                frm.Show();
            }
        }

        /// <summary>
        /// Builds the personalised start view: closes all MDI windows, then opens only the windows
        /// enabled in config.Default, then tiles them. The steps run in order on the UI thread. Any
        /// exception ends the remaining steps; the cursor comes back and the status bar tells why.
        /// </summary>
        public void btnMinhaEstacao_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The wait cursor is reset in both the success path and the catch block, so an
            // exception partway through still gives the cursor back.
            Cursor = Cursors.WaitCursor;
            try
            {
                status.Text = "Lendo definições...";
                this.Refresh();
                // Runs before any window is opened, so every window opened below starts after this
                // cache step.
                funcoes.removerCacheLight();

                //Monitor
                System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(this.monitor));
                // The monitor method runs on a separate thread that is started and not joined, so
                // the layout continues at once and does not wait for it.
                t.Start();

                // Fecha todas as janelas abertas
                foreach (Form frm in this.MdiChildren)
                    frm.Close();

                // Definir o intervalo de datas
                this.dtFinal.MinDate = DateTime.Parse("01/01/2000");
                this.dtFinal.MaxDate = DateTime.Now;
                // The maximum just set: a second DateTime.Now is later than it, outside the range.
                this.dtFinal.Value = this.dtFinal.MaxDate;
                // The start date is one calendar year before the end date. DateTime.AddYears keeps
                // the day and month and moves only the year, clamping the day when that month is
                // shorter in the target year.
                dtInicial.Value = this.dtFinal.Value.AddYears(-1);
                this.Refresh();

                wsSeguranca.Autenticacao sync = new Estacao.wsSeguranca.Autenticacao();
                // A web service call made on the UI thread, so the form does not respond until it
                // returns; a thrown exception ends the layout in the catch block.
                if (sync.LogonBMF(config.Default.usuarioCpf) == 1)
                {
                    this.ribbonGroup7.Visible = true;
                }                

                //Gráfico
                if (config.Default.exibirGrafico == true)
                {
                    status.Text = "Gerando planilha...";
                    this.Refresh();
                    string com = "";
                    string uf = "";
                    // Without a saved filter, one commodity row is picked at random. For a table
                    // of 10 rows, r.Next(10) returns an index from 0 to 9; an empty table makes
                    // r.Next(0) return 0, Rows[0] then throws, and the catch block reports it.
                    if (config.Default.graficoFiltrar == false)
                    {
                        //Random
                        Random r = new Random();
                        System.Data.DataTable tabela = funcoes.getCommodity();
                        int maximo = tabela.Rows.Count;
                        //seleciona uma commodity
                        DataRow linha = tabela.Rows[r.Next(maximo)];
                        com = linha["nome"].ToString();
                        //Segura a onda com o Câmbio
                        string nomeCambio = "BezerrGarrot";
                        // Tests whether the first four characters of the chosen name appear
                        // anywhere in the literal; on a match the chart uses the fixed
                        // exchange-rate name and no state. A name shorter than four characters
                        // makes Substring throw, and the catch block handles that.
                        if (nomeCambio.IndexOf(com.Substring(0, 4)) > -1)
                        {
                            com = "Dólar (Comercial)";
                        }
                        else if (linha["temUf"].ToString().Equals("True"))
                        {
                            // The uf column holds codes separated by semicolons. For "A;B;C",
                            // Split gives three entries and r.Next(0, 3) picks index 0, 1 or 2;
                            // when temUf is not true, uf stays "" and the chart is built without a
                            // state.
                            string[] esta = linha["uf"].ToString().Split(';');
                            r = new Random();
                            uf = esta[r.Next(0, esta.Length)];

                        }
                    }
                    else
                    {
                        // With the filter on, the commodity and state saved in the settings are
                        // used as they are, with no random choice.
                        com = config.Default.graficoCom;
                        uf = config.Default.graficoUf;
                    }

                    frmGraficoNovo g = new frmGraficoNovo();
                    g.MdiParent = this;
                    // The chart is generated before Show, so the window opens with its data in
                    // place; uf may be "" here.
                    g.gera_grafico(uf, com);
                    g.Show();
                    status.Text = "Pronto.";
                }

                this.Refresh();
                // Notícias
                lstNotLinhasPorPag.SelectedIndex = 1;

                if (config.Default.exibirHoje == true)
                {
                    status.Text = "Lendo noticias...";
                    this.Refresh();
                    this.exibeNoticias();
                }

                // Clima
                // The basic set-up's "Clima & Temperatura" names no city: the window Ctrl+C opens.
                if (config.Default.exibirClima == true)
                    btnClima_Click(null, null);
                // Both the forecast and the history window need climaCidade; when it is null or
                // empty neither opens, even if the flags are set.
                if (config.Default.climaPrevisao == true || config.Default.climaHistorico == true)
                {
                    status.Text = "Lendo previsão do tempo...";
                    this.Refresh();
                    // The status text set here is not reset after these windows open, so it stays
                    // until a later step or the final lblStatus update changes it.
                    string cidade = config.Default.climaCidade;
                    bool futuro = config.Default.climaPrevisao;
                    if (futuro == true && cidade != null && !cidade.Equals(""))
                    {
                        // btnClima_Click, called just above, closes every open frmClima. It must
                        // run before this window is created, or it would close this city forecast
                        // as well.
                        frmClima f = new frmClima();
                        f.MdiParent = this;
                        f.cidade = cidade;
                        f.Show();
                    }

                    bool atual = config.Default.climaHistorico;
                    if (atual == true && cidade != null && !cidade.Equals(""))
                    {
                        frmClimaHistorico f = new frmClimaHistorico();
                        f.MdiParent = this;
                        f.cidade = cidade;
                        f.Show();
                    }
                }

                // Agroresumo
                if (config.Default.exibirAgroresumo == true)
                {
                    status.Text = "Lendo Agroresumo...";
                    this.Refresh();
                    // A new summary window is opened each time, even if one is already among the
                    // MDI children.
                    frmAgroresumo f = new frmAgroresumo();
                    f.MdiParent = this;
                    f.Show();
                }

                // Bolsas (cme)
                if (config.Default.bolsas != null)
                {
                    foreach (string item in config.Default.bolsas)
                    {
                        // An entry matches when "CME" occurs anywhere in it. Its first four
                        // characters are then dropped to give the commodity, so "CME:SOJA" becomes
                        // "SOJA"; an entry shorter than four characters makes Substring throw, and
                        // the catch block ends the layout there.
                        if (item.IndexOf("CME") > -1)
                        {
                            frmCmeOnline f = new frmCmeOnline();
                            f.MdiParent = this;
                            // The window is shown before getCommodity is called, so it loads its
                            // data after it is already visible.
                            f.Show();
                            f.getCommodity(item.Substring(4, item.Length - 4));
                        }
                    }
                }

                // Organiza as janelas
                LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);

                Cursor = Cursors.Default;

                // The second tab is selected before the first is hidden, so the selection moves
                // off the tab that is about to disappear. With a single tab, that tab is hidden
                // with no other tab selected.
                if (this.barraTar.Tabs.Count > 1)
                {
                    this.barraTar.SelectedIndex = 1;
                }
                this.barraTar.Tabs[0].TabVisible = false;

                lblStatus.Text = "Pronto.";
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // Any exception from the steps above lands here, so the windows opened before the
                // failure stay open and untiled.
                lblStatus.Text = "Não foi possível montar a Minha Estação: " + ex.Message;
            }
            // Runs on both the success and the failure path, so the final status text and cursor
            // are drawn before the handler returns.
            this.Refresh();
        }

        /// <summary>
        /// Returns the name followed by the smallest number from 1 up that no MDI child uses as its
        /// Text. With children titled "X 1" and "X 3", nomeJanela("X") tries "X 1" (taken), then "X
        /// 2" (free) and returns "X 2"; with no children it returns "X 1".
        /// </summary>
        private string nomeJanela(string nome)
        {
            bool repete = true;
            int i = 1;
            string mix;
            while (repete == true)
            {
                repete = false;
                mix = nome + " " + i;
                foreach (Form frm in this.MdiChildren)
                {
                    if (mix == frm.Text)
                    {
                        repete = true;
                        break;
                    }
                }
                // Only a free candidate is written back to nome; when every candidate is taken the
                // loop keeps going, and it always ends because there are only as many children as
                // names can collide with.
                if (repete == false)
                {
                    nome = mix;
                }
                i++;
            }
            return nome;
        }

        #region Botões de Análise
        /// <summary>
        /// Opens a fresh weather window and closes any open weather window; btnMinhaEstacao_Click
        /// also calls it with null arguments, and neither argument is read.
        /// </summary>
        private void btnClima_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            status.Text = "Lendo clima...";
            this.Refresh();
            //Clima
            frmClima f = new frmClima();
            // The child list is taken before the new window is given this form as MdiParent, so
            // the new frmClima is not in the array and is not closed by the loop below.
            Form[] frms = this.MdiChildren;
            f.MdiParent = this;
            foreach (Form frm in frms)
            {
                if (frm is frmClima)
                {
                    frm.Close();
                }
            }
            // Shown after the old weather windows are closed, so only one frmClima remains open.
            f.Show();
            status.Text = "Concluído.";
            this.Cursor = Cursors.Default;
        }

        private void btnCalc_Click(object sender, System.EventArgs e)
        {
            // Opened modally and without an MDI parent, so the main window waits until the
            // calculator is closed.
            frmCalc f = new frmCalc();
            f.ShowDialog();
        }

        private void btnAgroResumo_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            frmAgroresumo f = new frmAgroresumo();
            f.MdiParent = this;
            f.Show();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Keeps at most one monitor window open: an existing frmMonitor is brought to the front;
        /// otherwise the newly created one is attached to this form and shown.
        /// </summary>
        private void lnkMonitorFisico_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Boolean achou = false;
            frmMonitor monitor = new frmMonitor();
            foreach (Form frm in this.MdiChildren)
            {
                if (frm is frmMonitor)
                {
                    achou = true;
                    monitor = (frmMonitor)frm;
                    break;
                }
            }

            if (!achou)
            {
                monitor.MdiParent = this;
                monitor.Show();
            }
            else
            {
                monitor.Activate();
            }

            this.Cursor = Cursors.Default;
        }

        #endregion Botões de Análise

        private void btnNoticias1_Click(object sender, System.EventArgs e)
        {
            this.exibeNoticias();
        }

        private void taskItem1_Click(object sender, System.EventArgs e)
        {
            this.exibirOpcoes();
        }

        /// <summary>
        /// Public so that other code can open the settings dialog; ShowDialog makes it modal, so
        /// the caller waits until the dialog closes.
        /// </summary>
        public void exibirOpcoes()
        {
            frmPropriedades f = new frmPropriedades();
            f.ShowDialog();
        }

        private void lnkSite_Click(object sender, System.EventArgs e)
        {
            // Process.Start hands the address to the shell, which opens it with the system's
            // default handler.
            System.Diagnostics.Process.Start("http://www.portalagro.example");
        }

        private void lnkTutorial_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.portalagro.example/tutorial.asp");
        }

        private void lnkAtendimento_Click(object sender, System.EventArgs e)
        {
            // Show is called without setting MdiParent, so this window opens as a separate
            // top-level window outside the MDI area.
            frmAtendimento f = new frmAtendimento();
            f.Show();
        }

        /// <summary>
        /// Keeps a single analysis window: the first frmAnalise found among the children is reused,
        /// and otherwise the new one is used. In both cases Mercado is set and navegar is called
        /// before the window is shown or activated, so it switches to the requested market.
        /// </summary>
        private void exibeAnalise(int numero)
        {
            Cursor = Cursors.WaitCursor;
            Boolean achou = false;
            Form[] frms = this.MdiChildren;
            frmAnalise f = new frmAnalise();
            foreach (Form frm in frms)
            {
                if (frm is frmAnalise)
                {
                    f = (frmAnalise)frm;
                    achou = true;
                    break;
                }
            }
            // MdiParent is assigned again even to a window that is already a child; for a new
            // window this must happen before Show so that it opens inside this form.
            f.MdiParent = this;
            f.Mercado = numero;
            f.navegar();
            if (!achou)
            {
                f.Show();
            }
            else
            {
                f.Activate();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each button handler below only passes its own fixed market number to exibeAnalise, which
        /// does the lookup and navigation.
        /// </summary>
        private void btnCafe_Click(object sender, System.EventArgs e)
        {
            this.exibeAnalise(23);
        }

        private void btnFrango_Click(object sender, System.EventArgs e)
        {
            this.exibeAnalise(3);
        }

        private void btnLeite_Click(object sender, System.EventArgs e)
        {
            this.exibeAnalise(4);
        }

        private void btnMilho_Click(object sender, System.EventArgs e)
        {
            this.exibeAnalise(22);
        }

        private void btnSoja_Click(object sender, System.EventArgs e)
        {
            this.exibeAnalise(21);
        }

        private void btnSuino_Click(object sender, System.EventArgs e)
        {
            this.exibeAnalise(5);
        }

        private void btnBoi_Click(object sender, System.EventArgs e)
        {
            this.exibeAnalise(1);
        }

        private void btnAcucar_Click(object sender, System.EventArgs e)
        {
            this.exibeAnalise(24);
        }

        private void btnAlgodao_Click(object sender, System.EventArgs e)
        {
            this.exibeAnalise(11);
        }

        private void btnTrigo_Click(object sender, System.EventArgs e)
        {
            this.exibeAnalise(10);
        }
    }
}
