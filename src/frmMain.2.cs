/*
 * Handles the main MDI window's ribbon, menu, keyboard and timer events by finding or creating
 * child and popup windows and passing commands to them. Chart commands act on the active child as
 * a frmGraficoPlus. News actions read the date pickers, the search text and the editoria caption,
 * which becomes a section number from 0 to 5, and then have the news child search. The task bar
 * maps each tab to the window that added it, so selecting a tab activates that window. A timer
 * checks the connection and restarts the pong thread, and closing the window runs the cache and
 * logoff steps before the program exits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Web;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;

using CustomUIControls;
using Estacao.Minha_Estacao;
using Estacao.fita;


namespace Estacao
{
    public partial class frmMain : Estacao.GradientForm
    {
        #region Eventos de menus externo
        /// <summary>
        /// Reuses the first frmHomePage among the MDI children if there is one, otherwise the new
        /// instance. MdiParent and Show run in both cases, so an open home page is only brought up
        /// again.
        /// </summary>
        private void btnHome_Click(Object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Boolean blnExiste = false;

            frmHomePage form = new frmHomePage();
            foreach (Form a in this.MdiChildren)
            {
                if (a is frmHomePage)
                {
                    form = (frmHomePage)a;
                    blnExiste = true;
                    break;
                }
            }

            form.MdiParent = this;
            form.Show();
            this.Cursor = Cursors.Default;

        }
        private void btnLegenda_Click(System.Object sender, System.EventArgs e)
        {
            // Like every chart command below, this acts on the active MDI child, which must be a
            // frmGraficoPlus for the cast to succeed.
            frmGraficoPlus g1 = (frmGraficoPlus)this.ActiveMdiChild;
            bool a = g1.ExibeLegenda();
        }
        private void mnuLinhasDaGradeNenhum_Click(Object sender, EventArgs e)
        {
            frmGraficoPlus g1 = (frmGraficoPlus)this.ActiveMdiChild;
            g1.RemoveGrade();
        }
        private void btnGraficoTitulo_Click(System.Object sender, System.EventArgs e)
        {
            frmGraficoPlus g1 = (frmGraficoPlus)this.ActiveMdiChild;
            bool a = g1.ExibeTitulo();
        }

        /// <summary>
        /// Clears the grid first, so the two Exibe calls start from no grid lines rather than from
        /// whatever was showing.
        /// </summary>
        private void mnuLinhasDaGradeAmbos_Click(Object sender, EventArgs e)
        {
            frmGraficoPlus g1 = (frmGraficoPlus)this.ActiveMdiChild;
            g1.RemoveGrade();
            g1.ExibeGradeVertical();
            g1.ExibeGradeHorizontal();
        }
        private void mnuLinhasDaGradeHorizontal_Click(Object sender, EventArgs e)
        {
            frmGraficoPlus g1 = (frmGraficoPlus)this.ActiveMdiChild;
            bool a = g1.ExibeGradeHorizontal();
        }
        private void mnuLinhasDaGradeVertical_Click(Object sender, EventArgs e)
        {
            frmGraficoPlus g1 = (frmGraficoPlus)this.ActiveMdiChild;
            bool a = g1.ExibeGradeVertical();
        }
        private void mnuGrafico3D_Click(Object sender, EventArgs e)
        {
            frmGraficoPlus g1 = (frmGraficoPlus)this.ActiveMdiChild;
            bool a = g1.ExibeGrafico3D();
        }
        private void mnuTitulosEixos_Click(Object sender, EventArgs e)
        {
            frmGraficoPlus g1 = (frmGraficoPlus)this.ActiveMdiChild;
            bool a = g1.ExibeDescricaoEixos();
        }

        private void mnuGraficoPainelPlanilha_Click(Object sender, EventArgs e)
        {
            frmGraficoPlus g1 = (frmGraficoPlus)this.ActiveMdiChild;
            bool a = g1.exibePainelPlanilha();
        }

        private void mnuGraficoPainelGrafico_Click(Object sender, EventArgs e)
        {
            frmGraficoPlus g1 = (frmGraficoPlus)this.ActiveMdiChild;
            bool a = g1.exibePainelGrafico();
        }
        #endregion
        #region Busca de notícias
        /// <summary>
        /// Word search of the news. Text shorter than four characters is rejected with a message
        /// and the box is emptied; "Soja" (4) passes and "Boi" (3) does not.
        /// </summary>
        private void btnNoticiaBuscar_Click(System.Object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            bool blnErro = true;

            if (txtNoticiaTexto.Text.Length < 4)
            {
                string strMsg = "Preencha o campo texto com uma palavra." +
                        "\r Exemplo: Soja";
                MessageBox.Show(strMsg, "Notícia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNoticiaTexto.Text = "";
                txtNoticiaTexto.Focus();
                blnErro = false;
            }
            // The flag stays true only when the length check above passed.
            if (blnErro)
            {
                lblStatus.Text = "Lendo noticias...";
                this.Refresh();

                // The new instance is replaced by the first open frmNoticias, so a window that is
                // already open is reused with its current state.
                frmNoticias frmNoti = new frmNoticias();
                foreach (Form a in this.MdiChildren)
                {
                    if (a is frmNoticias)
                    {
                        frmNoti = (frmNoticias)a;
                        break;
                    }
                }
                frmNoti.MdiParent = this;
                frmNoti.DataInicial = dtInicial.Value;
                frmNoti.DataFinal = dtFinal.Value;
                if (txtNoticiaTexto.Text.Length > 0)
                    frmNoti.setTexto(txtNoticiaTexto.Text);

                int editoria = 0;
                // Maps the editoria caption to a section number, so "Leite" gives 4. Any caption
                // not listed keeps 0, the same as "(Todas)".
                switch (btnEditoria.Text)
                {
                    case "(Todas)":
                        editoria = 0;
                        break;
                    case "Pecuária de corte":
                        editoria = 1;
                        break;
                    case "Frango":
                        editoria = 2;
                        break;
                    case "Agricultura":
                        editoria = 3;
                        break;
                    case "Leite":
                        editoria = 4;
                        break;
                    case "Suíno":
                        editoria = 5;
                        break;
                }
                frmNoti.Secao = editoria;
                if (txtNoticiaTexto.Text.Length != 0)
                {
                    // The search runs before Show, so a window opened here appears with its
                    // results already loaded.
                    frmNoti.buscar();
                }
                frmNoti.Show();
            }
            // The status text and cursor are restored on both paths, including when the text was
            // rejected.
            lblStatus.Text = "Pronto.";
            this.Refresh();
            this.Cursor = Cursors.Default;
        }


        #endregion
        #region Eventos
        #region eventos da janela
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The same date is read whether the current culture puts the day or the month first,
            // because both parts are 01.
            this.dtInicial.MinDate = DateTime.Parse("01/01/2000");
            this.dtInicial.MaxDate = DateTime.Now;
            this.dtFinal.MaxDate = DateTime.Now;
            this.dtFinal.MinDate = this.dtInicial.Value;
            this.fitaControle.Invalidate();

            // Opens the wizard modally, so the rest of Load waits until it closes.
            btnMinhaEstacao_Click(null, null);

            // Two-column array with a code in column 0 and a name in column 1. Length / 2 is the
            // row count, so 54 elements give 27 iterations. Rows whose code is "PG" are left out
            // of the list.
            String[,] estados = funcoes.listarEstados();
            this.lstRegiao.Items.Clear();
            for (int i = 0; i < estados.Length / 2; i++)
            {
                if (!estados[i, 0].Equals("PG"))
                {
                    this.lstRegiao.Items.Add(estados[i, 1]);
                }
            }
            // Setting index 0 raises lstRegiao_SelectedIndexChanged, which loads the cities of the
            // first state listed. All three lists must have at least one item here.
            this.lstRegiao.SelectedIndex = 0;
            this.lstClimaRegiao.SelectedIndex = 0;
            this.lstClimaMapa.SelectedIndex = 0;

            this.Cursor = Cursors.Default;
        }
        private void monitor()
        {
            // This runs on its own thread, where an uncaught error (no answer from the service,
            // say) would end the program: it only costs the alert.
            try
            {
                frmMonitor mon = new frmMonitor();
                if (mon.temMudanca())
                {
                    // Invoke runs delegatealerta on the window's own thread, because controls must
                    // be created on that thread. The sound plays asynchronously, so this thread
                    // does not wait for it.
                    this.Invoke(new DelegateAlerta(delegatealerta), "Foi identificada uma mudança de preço em sua trava de mercado!\r\nClique aqui.");
                    Som.Tocar(funcoes.getSom(), PlaySoundFlags.SND_FILENAME | PlaySoundFlags.SND_ASYNC);
                }
            }
            catch { }
        }
        /// <summary>
        /// Builds a popup notifier from skin bitmaps and places the title and content areas in
        /// pixels within the skin. Clicking the content runs lnkMonitorFisico_Click.
        /// </summary>
        private void alerta(string mensagem)
        {
            CustomUIControls.TaskbarNotifier notifier = new CustomUIControls.TaskbarNotifier();
            // Bitmap(Type, string) reads the image from a resource embedded in this form's
            // assembly.
            notifier.SetBackgroundBitmap(new Bitmap(GetType(), "Resources.skinrural.bmp"), Color.FromArgb(255, 0, 255));
            notifier.SetCloseBitmap(new Bitmap(GetType(), "Resources.close.bmp"), Color.FromArgb(255, 0, 255), new Point(127, 8));
            notifier.TitleRectangle = new Rectangle(48, 16, 128, 25);
            notifier.ContentRectangle = new Rectangle(8, 41, 133, 68);
            notifier.ContentClick += new EventHandler(lnkMonitorFisico_Click);
            notifier.Show("CV : Mercado", mensagem, 500, 9000, 500);
        }
        private void lnkSair_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Exit ends the message loop, so the program stops even while other top-level forms are
        /// open.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        #endregion
        #region eventos de campos do menu Notícias
        /// <summary>
        /// The two pickers constrain each other. Moving the start date raises the minimum of the
        /// end date, and moving the end date lowers the maximum of the start date, so the start can
        /// never pass the end.
        /// </summary>
        private void dtInicial_ValueChanged(object sender, EventArgs e)
        {
            this.dtFinal.MinDate = this.dtInicial.Value;
        }
        private void dtFinal_ValueChanged(object sender, EventArgs e)
        {
            this.dtInicial.MaxDate = this.dtFinal.Value;
        }
        private void txtNoticiaTexto_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter: pressing it in the text box runs the same search as the
            // button.
            if (e.KeyValue == (char)13)
            {
                btnNoticiaBuscar_Click(null, null);
            }
        }
        /// <summary>
        /// For "(Todas)" the period is fixed and both pickers are locked. The end is now and the
        /// start is three days back, moved back again when that lands on Friday (-1), Saturday (-2)
        /// or Sunday (-3). Monday to Wednesday therefore always start on Thursday, and Thursday
        /// starts on Monday.
        /// </summary>
        private void opcEditoriaUltimas_CheckedChanged(object sender, EventArgs e)
        {
            if (btnEditoria.Text == "(Todas)")
            {
                this.dtFinal.MaxDate = DateTime.Now;
                // MaxDate is raised first so that setting Value to now stays within range. Each
                // Value assignment also raises the matching ValueChanged handler, which moves the
                // other picker's limit.
                this.dtFinal.Value = DateTime.Now;
                dtInicial.Value = dtFinal.Value.AddDays(-3);
                if (dtInicial.Value.DayOfWeek == DayOfWeek.Friday)
                {
                    dtInicial.Value = dtInicial.Value.AddDays(-1);
                }
                else if (dtInicial.Value.DayOfWeek == DayOfWeek.Saturday)
                {
                    dtInicial.Value = dtInicial.Value.AddDays(-2);
                }
                else if (dtInicial.Value.DayOfWeek == DayOfWeek.Sunday)
                {
                    dtInicial.Value = dtInicial.Value.AddDays(-3);
                }
                this.dtInicial.Enabled = false;
                this.dtFinal.Enabled = false;
            }
            else
            {
                // Limits are set before the start value, because dtFinal_ValueChanged may have
                // lowered dtInicial.MaxDate. The start goes six days back, and the end's minimum
                // then follows it.
                this.dtInicial.Enabled = true;
                this.dtFinal.Enabled = true;
                this.dtInicial.MinDate = DateTime.Parse("01/01/2000");
                this.dtInicial.MaxDate = DateTime.Now;
                this.dtInicial.Value = DateTime.Now.AddDays(-6);
                this.dtFinal.MaxDate = DateTime.Now;
                this.dtFinal.MinDate = this.dtInicial.Value;
            }
        }
        #endregion
        #region Gerenciador de janelas
        /// <summary>
        /// A janela de cada aba. Each window adds its tab from its Load, when it is the last form
        /// opened; the windows opened under the ribbon are not MDI children but have tabs too.
        /// </summary>
        private Dictionary<Boot.UI.SimpleTabPage, Form> janelaDaTarefa = new Dictionary<Boot.UI.SimpleTabPage, Form>();
        /// <summary>
        /// Adiciona uma aba na barra de tarefas para a tarefa executada agora.
        /// </summary>
        /// <param name="tabTarefa">objeto Tab (Aba) da barra de tarefas</param>
        public void adicionarTarefa(Boot.UI.SimpleTabPage tabTarefa)
        {
            this.barraTar.Tabs.Add(tabTarefa);
            // The tab is mapped to the most recently opened form, per the field comment above.
            janelaDaTarefa[tabTarefa] = Application.OpenForms[Application.OpenForms.Count - 1];
            // Under Mono a maximized child is activated before its Load adds the tab.
            if (janelaDaTarefa[tabTarefa] == this.ActiveMdiChild)
                this.ativarTarefa(tabTarefa);
            // The bar shows only with more than one tab: the leading tab alone keeps it hidden,
            // and the first window added makes two and shows it.
            this.barraTar.Visible = this.barraTar.Tabs.Count > 1;

            this.Refresh();
        }
        /// <summary>
        /// Remove da barra de tarefas a aba passada
        /// como parâmetro.
        /// </summary>
        /// <param name="tabTarefa">aba a ser removida</param>
        public void removerTarefa(Boot.UI.SimpleTabPage tabTarefa)
        {
            // Any error from the bar is swallowed. Dictionary.Remove on a tab that is not mapped
            // returns false without throwing.
            try
            {
                this.barraTar.Tabs.Remove(tabTarefa);
                janelaDaTarefa.Remove(tabTarefa);
                this.Refresh();
            }
            catch (Exception erro)
            {

            }

        }
        /// <summary>
        /// Seleciona na barra de tarefas a aba recebida
        /// como parâmetro.
        /// </summary>
        /// <param name="tabTarefa">aba a ser selecionada</param>
        public void ativarTarefa(Boot.UI.SimpleTabPage tabTarefa)
        {
            // Tabs are compared by reference, and nothing is selected when the tab is not in the
            // bar.
            for (int i = 0; i < this.barraTar.Tabs.Count; i++)
            {
                if (this.barraTar.Tabs[i] == tabTarefa)
                {
                    // Setting SelectedIndex raises barraTar_SelectedIndexChanged, which also
                    // brings the tab's window forward.
                    this.barraTar.SelectedIndex = i;
                    this.Refresh();
                    break;
                }
            }
        }
        #endregion
        private void barraTar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A tab brings forward the window that added it; the leading tab has none, and with no
            // tab selected (-1) there is nothing to bring forward.
            Form janela;
            // TryGetValue also covers tabs with no mapped window, leaving the current window as it
            // is.
            if (barraTar.SelectedIndex >= 0 && janelaDaTarefa.TryGetValue(barraTar.Tabs[barraTar.SelectedIndex], out janela))
                janela.Activate();
        }

        #endregion fim de eventos.

        private void frmMain_MdiChildActivate(object sender, EventArgs e)
        {
            Form x = this.ActiveMdiChild;
            if (x != null)
            {
                Form[] a = this.MdiChildren;
            }
        }
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Cache removal only runs when the setting asks for it, and logoff follows it. Any
                // error is swallowed so the program always ends.
                if (config.Default.limparCache)
                {
                    funcoes.removerCache();
                }
                seguranca.logoff();
            }
            catch (Exception)
            { }
            finally
            {
                // Application.Exit closes this window again (ApplicationExitCall); calling it from
                // there too would loop under Mono.
                if (e.CloseReason != CloseReason.ApplicationExitCall)
                    Application.Exit();
            }
        }
        private void btnIndices_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Campo Vivo informa:\r\n\r\nAnálise não disponível!", "Estação de trabalho", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #region Menu frmMonitor
        /// <summary>
        /// These three menu commands go to the first frmMonitor child, and nothing happens when
        /// none is open.
        /// </summary>
        private void lnkMonitorGravar_Click(object sender, EventArgs e)
        {
            foreach (Form f in this.MdiChildren)
            {
                if (f is frmMonitor)
                {
                    frmMonitor mon = (frmMonitor)f;
                    mon.gravar();
                    break;
                }
            }
        }
        private void lnkMonitorLimpar_Click(object sender, EventArgs e)
        {
            foreach (Form f in this.MdiChildren)
            {
                if (f is frmMonitor)
                {
                    frmMonitor mon = (frmMonitor)f;
                    mon.limpar();
                    break;
                }
            }
        }
        private void lnkMonitorDesfazer_Click(object sender, EventArgs e)
        {
            foreach (Form f in this.MdiChildren)
            {
                if (f is frmMonitor)
                {
                    frmMonitor mon = (frmMonitor)f;
                    mon.desfazer();
                    break;
                }
            }
        }
        #endregion
        private void btnReiniciar_Click(object sender, EventArgs e)
        {
        }
        #region evento painel de Clima
        private void barraTar_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Loads the cities of the selected state by filtering the city table on the state's code.
        /// An empty result leaves a disabled list with a placeholder. Any error, such as a failed
        /// read, ends in a message about the internet connection.
        /// </summary>
        private void lstRegiao_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataView dados = funcoes.getCidade().DefaultView;
                dados.RowFilter = "UF = '" + funcoes.estado2uf(this.lstRegiao.SelectedItem.ToString()) + "'";

                // The data source is cleared before Items.Clear, because Windows Forms does not
                // allow the item list to be changed while a data source is set.
                this.lstCidade.DataSource = null;
                this.lstCidade.Items.Clear();
                this.lstCidade.Enabled = (dados.Count > 0);
                // Forecast and history are available only when the state has cities.
                this.btnClimaPrevisao.Enabled = this.lstCidade.Enabled;
                this.btnHistorico.Enabled = this.lstCidade.Enabled;
                if (dados.Count > 0)
                {
                    this.lstCidade.DataSource = dados;
                    this.lstCidade.DisplayMember = "NOME";
                }
                else
                {
                    this.lstCidade.Items.Add("(Nenhum)");
                }
                // Index 0 exists on both paths: the first bound row, or the placeholder.
                this.lstCidade.SelectedIndex = 0;
            }
            catch (Exception erro)
            {
                string strErr = "Não foi possível fazer a leitura de cidades.\n\r" +
                            "Verifique sua conexão com a internet e tente novamente.";
                MessageBox.Show(strErr, "CV : Clima", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only a bound city row is a DataRowView, never the "(Nenhum)" placeholder. This handler
        /// only enables the button; lstRegiao_SelectedIndexChanged is what disables it.
        /// </summary>
        private void lstCidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstCidade.SelectedValue is System.Data.DataRowView)
                this.btnClimaPrevisao.Enabled = true;
        }
        #region botões
        /// <summary>
        /// Shows the forecast for the selected city in a single frmClima. An open window gets the
        /// new city, then Exibir and Activate; a new window is parented and shown.
        /// </summary>
        private void btnClimaPrevisao_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            Boolean blnExiste = false;
            frmClima frm = new frmClima();
            foreach (Form a in this.MdiChildren)
            {
                if (a is frmClima)
                {
                    frm = (frmClima)a;
                    blnExiste = true;
                    break;
                }
            }
            // First column of the city row, a hyphen and the state code: a row starting with
            // NomeCidade in state XX gives "NomeCidade-XX". A city row must be selected for the
            // cast.
            frm.cidade = ((System.Data.DataRowView)this.lstCidade.SelectedValue)[0].ToString() +
                "-" + funcoes.estado2uf(this.lstRegiao.SelectedItem.ToString());

            if (!blnExiste)
            {
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.Exibir();
                frm.Activate();
            }

            this.Cursor = Cursors.Default;
        }
        private void btnClima_Click_1(object sender, EventArgs e)
        {
        }

        #endregion
        #endregion

        private void btnGraficoPainelPlanilha_Click(object sender, EventArgs e)
        {
            frmGraficoPlus g1 = (frmGraficoPlus)this.ActiveMdiChild;
            bool a = g1.exibePainelPlanilha();
        }
        private void lnkGraficoPainelGrafico_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        private void btnGraficoPainelGrafico_Click(object sender, EventArgs e)
        {
            frmGraficoPlus g1 = (frmGraficoPlus)this.ActiveMdiChild;
            bool a = g1.exibePainelGrafico();
        }
        /// <summary>
        /// Keyboard shortcuts. Ctrl combinations open the main features, and Shift alone with F1 to
        /// F10 opens the commodity windows.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                // Ctrl+Shift+Delete reopens the wizard. The switch below has no Delete case, so
                // nothing else runs.
                if (e.Shift && e.KeyCode == Keys.Delete)
                {
                    btnMinhaEstacao_Click(null, null);
                }
                // Shift is not excluded here, so Ctrl+Shift+G acts like Ctrl+G. Ctrl+A and Ctrl+E
                // both open the same summary.
                switch (e.KeyCode)
                {
                    case Keys.G:
                        lnkGrafico_Click(null, null);
                        break;
                    case Keys.N:
                        exibeNoticias();
                        break;
                    case Keys.C:
                        btnClima_Click(null, null);
                        break;
                    case Keys.A:
                        btnAgroResumo_Click(null, null);
                        break;
                    case Keys.O:
                        exibirOpcoes();
                        break;
                    case Keys.L:
                        btnCalc_Click(null, null);
                        break;
                    case Keys.E:
                        btnAgroResumo_Click(null, null);
                        break;
                    case Keys.T:
                        lnkMonitorFisico_Click(null, null);
                        break;
                    case Keys.F1:
                        lnkAtendimento_Click(null, null);
                        break;
                    case Keys.Home:
                        btnHome_Click(null, null);
                        break;
                }
            }
            else if (e.Shift)
            {
                // With Shift, F1 to F10 open the commodity windows.
                switch (e.KeyCode)
                {
                    case Keys.F1:
                        btnSoja_Click(null, null);
                        break;
                    case Keys.F2:
                        btnMilho_Click(null, null);
                        break;
                    case Keys.F3:
                        btnCafe_Click(null, null);
                        break;
                    case Keys.F4:
                        btnAcucar_Click(null, null);
                        break;
                    case Keys.F5:
                        btnBoi_Click(null, null);
                        break;
                    case Keys.F6:
                        btnFrango_Click(null, null);
                        break;
                    case Keys.F7:
                        btnSuino_Click(null, null);
                        break;
                    case Keys.F8:
                        btnLeite_Click(null, null);
                        break;
                    case Keys.F9:
                        btnAlgodao_Click(null, null);
                        break;
                    case Keys.F10:
                        btnTrigo_Click(null, null);
                        break;
                }
            }

        }
        private void btnFechaCbot_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Each ribbon popup below is a new window placed under its button. PointToScreen turns the
        /// button's bottom-left corner (0, Height) into screen coordinates, and setPai gives the
        /// popup this form.
        /// </summary>
        private void btnFechaCbot_OnPopup(object sender)
        {
            frmFechamentoCbot frame = new frmFechamentoCbot();
            frame.Location = ((mRibbon.RibbonButton)sender).PointToScreen(new Point(0, ((mRibbon.RibbonButton)sender).Height));
            frame.setPai(this);
            // Soja, the first CME id of setCommodity, as the B3, ICE and NYSE popups take theirs.
            frame.setCommodity(1);
            frame.Show();
        }
        private void btnFechaBmf_OnPopup(object sender)
        {

            // Same placement and parent as the popup above, without a commodity id.
            frmFechamentoBmf frame = new frmFechamentoBmf();
            frame.Location = ((mRibbon.RibbonButton)sender).PointToScreen(new Point(0, ((mRibbon.RibbonButton)sender).Height));
            frame.setPai(this);
            frame.Show();
        }

        private void btnCbot_OnPopup(object sender)
        {
            fita.frmCbot frame = new fita.frmCbot();
            frame.Location = ((mRibbon.RibbonButton)sender).PointToScreen(new Point(0, ((mRibbon.RibbonButton)sender).Height));
            frame.setPai(this);
            frame.Show();
        }

        private void btnCbote_OnPopup(object sender)
        {
            frmCbote frame = new frmCbote();
            frame.Location = ((mRibbon.RibbonButton)sender).PointToScreen(new Point(0, ((mRibbon.RibbonButton)sender).Height));
            frame.setPai(this);
            frame.Show();
        }

        private void btnNybot_OnPopup(object sender)
        {
            frmFechamentoNy frame = new frmFechamentoNy();
            frame.Location = ((mRibbon.RibbonButton)sender).PointToScreen(new Point(0, ((mRibbon.RibbonButton)sender).Height));
            frame.setPai(this);
            frame.Show();
        }

        private void btnLiffe_OnPopup(object sender)
        {
            frmFechamentoLondres frame = new frmFechamentoLondres();
            frame.Location = ((mRibbon.RibbonButton)sender).PointToScreen(new Point(0, ((mRibbon.RibbonButton)sender).Height));
            frame.setPai(this);
            frame.Show();
        }
        /// <summary>
        /// Opens a frmCbot child for one commodity id. It is shown only when temMercado is true for
        /// that id, which is read after the id and parent are set.
        /// </summary>
        private void ExibirCbot(int novoCommodity)
        {
            this.Cursor = Cursors.WaitCursor;
            frmCbot frm = new frmCbot();
            frm.commodity = novoCommodity;
            frm.MdiParent = this;
            if (frm.temMercado)
            {
                frm.Show();
            }
            else
            {
                // Not shown: it must not stay behind as a hidden child.
                frm.Dispose();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// The CBOT buttons use ids 0 to 4 and 10. The Cbote buttons use the same product's id plus
        /// five for the first five products (Ethanol 0→5 through Soja 4→9), and 11 for SojaAs next
        /// to SojaSa 10.
        /// </summary>
        private void btnCbotEthanol_Click(object sender, EventArgs e)
        {
            ExibirCbot(0);
        }

        private void btnCbotFarelo_Click(object sender, EventArgs e)
        {
            ExibirCbot(1);
        }

        private void btnCbotMilho_Click(object sender, EventArgs e)
        {
            ExibirCbot(2);
        }

        private void btnCbotOleo_Click(object sender, EventArgs e)
        {
            ExibirCbot(3);
        }

        private void btnCbotSoja_Click(object sender, EventArgs e)
        {
            ExibirCbot(4);
        }

        private void btnCbotSojaSa_Click(object sender, EventArgs e)
        {
            ExibirCbot(10);
        }
        private void btnCboteEthanol_Click(object sender, EventArgs e)
        {
            ExibirCbot(5);
        }

        private void btnCboteFarelo_Click(object sender, EventArgs e)
        {
            ExibirCbot(6);
        }

        private void btnCboteMilho_Click(object sender, EventArgs e)
        {
            ExibirCbot(7);
        }

        private void btnCboteOleo_Click(object sender, EventArgs e)
        {
            ExibirCbot(8);
        }

        private void btnCboteSoja_Click(object sender, EventArgs e)
        {
            ExibirCbot(9);
        }
        private void btnCboteSojaAs_Click(object sender, EventArgs e)
        {
            ExibirCbot(11);
        }

        /// <summary>
        /// On OK, the chosen colour is set on the RibbonControl type itself rather than on one
        /// ribbon, and also becomes the active chart's background. Cancel changes nothing.
        /// </summary>
        private void btnGraficoFundoCor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                mRibbon.RibbonControl.ColorScheme = mRibbon.ColorScheme.Orange;
                mRibbon.RibbonControl.Color = colorDialog1.Color;
                frmGraficoPlus form = (frmGraficoPlus)this.ActiveMdiChild;
                form.trocarFundo(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Opens a new frmIndice child on each click, with no reuse.
        /// </summary>
        private void btnIndice_Click(object sender, EventArgs e)
        {
            frmIndice frm = new frmIndice();
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// Opens the latest news (Ctrl+N and the news button). It clears the search text, sets a
        /// short date range and the section from the editoria caption, then re-searches and
        /// activates an open window, or shows a new one.
        /// </summary>
        private void exibeNoticias()
        {
            this.Cursor = Cursors.WaitCursor;
            lblStatus.Text = "Lendo notícias...";
            bool blnJaAberto = false;
            frmNoticias frmNoti = null;
            foreach (Form a in this.MdiChildren)
            {
                if (a is frmNoticias)
                {
                    frmNoti = (frmNoticias)a;
                    blnJaAberto = true;
                    break;
                }
            }

            if (!blnJaAberto)
            {
                frmNoti = new frmNoticias();
            }
            frmNoti.setTexto("");

            DateTime dtinicial;
            if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
            {
                dtinicial = DateTime.Now.AddDays(-3);
            }
            else if (DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
            {
                dtinicial = DateTime.Now.AddDays(-2);
            }
            else
            {
                dtinicial = DateTime.Now;
            }
            // Start is one day before the base date. On Sunday the base is three days back and on
            // Saturday two, so both start on Wednesday; on Monday the start is Sunday.
            frmNoti.dtInicial = dtinicial.AddDays(-1);
            frmNoti.dtFinal = DateTime.Now;
            int editoria = 0;
            switch (btnEditoria.Text)
            {
                case "(Todas)":
                    editoria = 0;
                    break;
                case "Pecuária de corte":
                    editoria = 1;
                    break;
                case "Frango":
                    editoria = 2;
                    break;
                case "Agricultura":
                    editoria = 3;
                    break;
                case "Leite":
                    editoria = 4;
                    break;
                case "Suíno":
                    editoria = 5;
                    break;
            }
            frmNoti.Secao = editoria;
            // Only an open window is re-searched here. A new window is just parented and shown.
            if (blnJaAberto)
            {
                frmNoti.buscar();
                frmNoti.Activate();
            }
            else
            {
                frmNoti.MdiParent = this;
                frmNoti.Show();
            }

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Like exibeNoticias, but the section comes from the argument and the dates come from the
        /// panel's pickers.
        /// </summary>
        private void exibeNoticiasEdit(int editorial)
        {
            this.Cursor = Cursors.WaitCursor;
            lblStatus.Text = "Lendo notícias...";
            bool blnJaAberto = false;
            frmNoticias frmNoti = null;
            foreach (Form a in this.MdiChildren)
            {
                if (a is frmNoticias)
                {
                    frmNoti = (frmNoticias)a;
                    blnJaAberto = true;
                    break;
                }
            }

            if (!blnJaAberto)
            {
                frmNoti = new frmNoticias();
            }
            frmNoti.setTexto("");

            DateTime dtinicial;
            if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
            {
                dtinicial = DateTime.Now.AddDays(-3);
            }
            else if (DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
            {
                dtinicial = DateTime.Now.AddDays(-2);
            }
            else
            {
                dtinicial = DateTime.Now;
            }
            frmNoti.DataInicial = this.dtInicial.Value;
            frmNoti.DataFinal = this.dtFinal.Value;
            int editoria = 0;

            editoria = editorial;
            frmNoti.Secao = editoria;

            switch (btnEditoria.Text)
            {
                case "(Todas)":
                    editoria = 0;
                    break;
                case "Pecuária de corte":
                    editoria = 1;
                    break;
                case "Frango":
                    editoria = 2;
                    break;
                case "Agricultura":
                    editoria = 3;
                    break;
                case "Leite":
                    editoria = 4;
                    break;
                case "Suíno":
                    editoria = 5;
                    break;
            }
            if (blnJaAberto)
            {
                frmNoti.buscar();
                frmNoti.Activate();
            }
            else
            {
                frmNoti.MdiParent = this;
                frmNoti.Show();
            }

            this.Cursor = Cursors.Default;
        }

        private void lstNotPaginaAtual_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (Form f in this.MdiChildren)
            {
                if (f is frmNoticias)
                {
                    frmNoticias h = (frmNoticias)f;
                    // The list index starts at 0 and the page number at 1, so index 2 selects page
                    // 3.
                    h.setPagina(lstNotPaginaAtual.SelectedIndex + 1);
                    break;
                }
            }
        }
        private void lstNotLinhasPorPag_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (Form f in this.MdiChildren)
            {
                if (f is frmNoticias)
                {
                    frmNoticias h = (frmNoticias)f;
                    // Steps of 25 lines: index 0 gives 25 lines and index 3 gives 100.
                    h.setLinhasporPagina((this.lstNotLinhasPorPag.SelectedIndex + 1) * 25);
                    break;
                }
            }
        }

        /// <summary>
        /// The timer is stopped while the check runs and restarted only when online. Without a
        /// connection the program exits and the timer stays off.
        /// </summary>
        private void timerConexao_Tick(object sender, EventArgs e)
        {
            this.timerConexao.Enabled = false;
            if (!funcoes.checarInternet())
            {
                Application.Exit();
            }
            else
            {
                // A new pong thread starts whenever the previous one is in any state other than
                // Running, for example Stopped after it has finished.
                if (threadPong.ThreadState != System.Threading.ThreadState.Running)
                {
                    threadPong = new Thread(new ThreadStart(seguranca.pong));
                    threadPong.Start();
                }
                this.timerConexao.Enabled = true;

            }
        }
        private void ribbonGroup4_OnPopup(object sender)
        {
            lnkMonitorFisico_Click(null, null);
        }
        /// <summary>
        /// The start window opens 25 pixels below the ribbon control's top-left corner, in screen
        /// coordinates.
        /// </summary>
        private void ribbonControl1_OnPopup(object sender)
        {
            frmIniciar frame = new frmIniciar();
            frame.setPai(this);
            frame.Location = ((mRibbon.RibbonControl)sender).PointToScreen(new Point(0, 25));
            frame.Show();
        }

        private void btnOpcoes_Click(object sender, EventArgs e)
        {
            exibirOpcoes();            
        }

        /// <summary>
        /// Modal: returns only when the about box closes.
        /// </summary>
        public void exibirSobre()
        {
            frmSobre frmSobre = new frmSobre();
            frmSobre.ShowDialog();
        }

        /// <summary>
        /// The wait cursor stays on the main window for as long as the modal wizard is open.
        /// </summary>
        private void btnMinhaEstacao_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Minha_Estacao.DemoWizard frmDemo = new DemoWizard();
            // Mostrar o wizard
            frmDemo.ShowDialog();
            this.Cursor = Cursors.Default;
        }

        private void btnSuporte_Click(object sender, EventArgs e)
        {
            // A new top-level window on each click, not an MDI child.
            frmAtendimento frmAtendimento = new frmAtendimento();
            frmAtendimento.Show();
        }

        private void btnTutoriais_Click(object sender, EventArgs e)
        {
            // Hands the address to the system shell, which opens it in the default browser.
            System.Diagnostics.Process.Start("http://www.campovivo.example/tutorial.asp");
        }

        /// <summary>
        /// Runs the same steps as btnNoticiaBuscar_Click from the search group's popup. It applies
        /// the four-character check, reuses an open news window, sets dates and section, searches,
        /// and shows the window.
        /// </summary>
        private void grpBusca_OnPopup(object sender)
        {
            this.Cursor = Cursors.WaitCursor;
            bool blnErro = true;

            if (txtNoticiaTexto.Text.Length < 4)
            {
                string strMsg = "Preencha o campo texto com uma palavra." +
                        "\r Exemplo: Soja";
                MessageBox.Show(strMsg, "Notícia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNoticiaTexto.Text = "";
                txtNoticiaTexto.Focus();
                blnErro = false;
            }
            if (blnErro)
            {
                lblStatus.Text = "Lendo noticias...";
                this.Refresh();

                frmNoticias frmNoti = new frmNoticias();
                foreach (Form a in this.MdiChildren)
                {
                    if (a is frmNoticias)
                    {
                        frmNoti = (frmNoticias)a;
                        break;
                    }
                }
                frmNoti.MdiParent = this;
                frmNoti.DataInicial = dtInicial.Value;
                frmNoti.DataFinal = dtFinal.Value;
                if (txtNoticiaTexto.Text.Length > 0)
                    frmNoti.setTexto(txtNoticiaTexto.Text);

                int editoria = 0;
                switch (btnEditoria.Text)
                {
                    case "(Todas)":
                        editoria = 0;
                        break;
                    case "Pecuária de corte":
                        editoria = 1;
                        break;
                    case "Frango":
                        editoria = 2;
                        break;
                    case "Agricultura":
                        editoria = 3;
                        break;
                    case "Leite":
                        editoria = 4;
                        break;
                    case "Suíno":
                        editoria = 5;
                        break;
                }
                frmNoti.Secao = editoria;
                if (txtNoticiaTexto.Text.Length != 0)
                {
                    frmNoti.buscar();
                }
                frmNoti.Show();
            }
            lblStatus.Text = "Pronto.";
            this.Refresh();
            this.Cursor = Cursors.Default;
        }

        private void frmMain_Click(object sender, EventArgs e)
        {

        }
        private void btnNoticias_Click(object sender, EventArgs e)
        {
            // Same latest-news view as Ctrl+N.
            exibeNoticias();
        }
    }
}
