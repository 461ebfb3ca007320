/*
 * Opens and arranges the MDI child windows of the main form from ribbon buttons and menu items:
 * charts, climate history and maps, exchange trading hours, news, videos, quotes and window
 * layout. Several handlers first search MdiChildren for an open window of the wanted type and
 * reuse it, so only one copy exists. Others create a new child on every click. Each window gets
 * this form as MdiParent before Show, and some get setup calls (setClima, setCm, getCommodity,
 * setCpf) that pick what the child displays. The wait cursor is set at the start of the slower
 * handlers and restored at the end.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;
using System.Xml.XPath;
using AO;
using Ascend.Windows.Forms;

namespace Estacao
{
	/// <summary>
	/// Classe com as principais funções do projeto
	/// </summary>
	public partial class frmMain : Estacao.GradientForm
	{
		/// <summary>
		/// Verifica e instancia janela de análise
		/// </summary>
		private void btnAnalise_Click_1(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
 
			// If a chart window is already open it is reused rather than opening a second one;
			// otherwise the new instance made on the next line is shown. In both cases it is
			// re-parented, maximized and shown.
			bool achouForm = false;
			frmGraficoNovo frm = new frmGraficoNovo();
			foreach (Form cf in this.MdiChildren)
			{
				if (cf is frmGraficoNovo)
				{
					frm = (frmGraficoNovo)cf;
					achouForm = true;
					break;
				}
			}
			
			frm.MdiParent = this;
			frm.WindowState = FormWindowState.Maximized;
			frm.Show();
			this.Cursor = Cursors.Default;
		}


		private void btnSobre_Click(object sender, System.EventArgs e)
		{
			exibirSobre();
		}


		private void btnCalendario_Click(object sender, System.EventArgs e)
		{
			frmCalendario frm = new frmCalendario();
			frm.ShowDialog();
		}

        private void mnuJanelaFecharTodas_Click(object sender, System.EventArgs e)
        {
            // Closes every open child window; each child's own closing logic runs as it closes.
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
            }
        }

        private void mnuJanelaCascata_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void mnuJanelaLadoHorizontal_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void mnuJanelaLadoVertical_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void mnuJanelaMostrarArea_Click(object sender, System.EventArgs e)
        {
            // Minimizes every child so that the parent's work area is visible.
            foreach (Form frm in this.MdiChildren)
            {
                frm.WindowState = FormWindowState.Minimized;
            }
        }

		/// <summary>
		/// Exibe o histórico climático 
		/// </summary>
		private void grpClimaHistorico_OnPopup(object sender)
		{
			this.Cursor = Cursors.WaitCursor;
			
			// The climate history window is kept as a single instance: an open one is found and
			// reused, and the fresh instance is used only when none exists.
			bool achouForm = false;
			frmClimaHistorico frm = new frmClimaHistorico();
			foreach (Form cf in this.MdiChildren)
			{
				if (cf is frmClimaHistorico)
				{
					frm = (frmClimaHistorico)cf;
					achouForm = true;
					break;
				}
			}

			// Builds the city key from the first column of the selected row in lstCidade, a
			// hyphen, and whatever funcoes.estado2uf returns for the selected region. For a row
			// whose first column is "Goiânia" and a result of "GO", cidade becomes "Goiânia-GO".
			// SelectedValue must be a DataRowView and lstRegiao must have a selection, or this
			// line throws, and this handler does not catch it.
			frm.cidade = ((System.Data.DataRowView)(lstCidade.SelectedValue))[0].ToString()
				+ "-" + funcoes.estado2uf(lstRegiao.SelectedItem.ToString());
			
			if (!achouForm)
			{
				// A new window only needs a parent and Show. A reused one is not shown again, so
				// Exibir is called to display the new cidade and Activate brings it to the front.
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

		/// <summary>
		/// Exibe o mapa climático
		/// </summary>
		private void grpClimaMapa_OnPopup(object sender)
		{
			this.Cursor = Cursors.WaitCursor;
			
			// Any exception from the lookups, the property assignments or showing the window is
			// caught below and reported in a single error dialog.
			try
			{
				string strRegiao=null;
				// The list index selects the region code: 0 BR, 1 CO, 2 NE, 3 NO, 4 SE, 5 SU. Any
				// other index, such as -1 with nothing selected, leaves strRegiao null, and null
				// is passed on to the window.
				switch (lstClimaRegiao.SelectedIndex)
				{
					case 0:
						strRegiao="BR";
						break;
					case 1:
						strRegiao="CO";
						break;
					case 2:
						strRegiao="NE";
						break;
					case 3:
						strRegiao="NO";
						break;
					case 4:
						strRegiao="SE";
						break;
					case 5:
						strRegiao="SU";
						break;
				}

				string criterio=null;
				// The index selects the map type: 0 prec, 1 sat, 2 tmin, 3 tmax. Any other index
				// leaves criterio null.
				switch (lstClimaMapa.SelectedIndex)
				{
					case 0:
						criterio="prec";
						break;
					case 1:
						criterio="sat";
						break;
					case 2:
						criterio="tmin";
						break;
					case 3:
						criterio="tmax";
						break;
				}

				bool achouForm = false;
				frmClimaMapa frm = new frmClimaMapa();
				foreach (Form cf in this.MdiChildren)
				{
					if (cf is frmClimaMapa && cf!=null)
					{
						frm = (frmClimaMapa)cf;
						achouForm = true;
						break;
					}
				}

				// Both values are set before Show or Exibir, so a reused window displays the new
				// region and map type.
				frm.regiao = strRegiao;
				frm.mapa = criterio;
			
				if (!achouForm)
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
			catch(Exception)
			{
				string erro="Não foi possível fazer a leitura de cidades.\n\rVerifique sua conexão com a internet e tente novamente.";
				MessageBox.Show(erro,"Estação : Clima",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Exibe o histórico climático
		/// </summary>
		private void btnHistorico_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			
			// Same single-instance flow as grpClimaHistorico_OnPopup, with the same requirement
			// that a city row and a region are selected.
			bool achouForm = false;
			frmClimaHistorico frm = new frmClimaHistorico();
			foreach (Form cf in this.MdiChildren)
			{
				if (cf is frmClimaHistorico)
				{
					frm = (frmClimaHistorico)cf;
					achouForm = true;
					break;
				}
			}

			frm.cidade = ((System.Data.DataRowView)(lstCidade.SelectedValue))[0].ToString()
				+ "-" + funcoes.estado2uf(lstRegiao.SelectedItem.ToString());
			
			if (!achouForm)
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

        private void btnMapa_Click(object sender, EventArgs e)
        {

        }

		private void btnMapa_Click_1(object sender, System.EventArgs e)
		{
			// A new map window is created on each click, always starting with uf "DF", so repeated
			// clicks open more copies.
			frmMapa frm = new frmMapa();
			frm.MdiParent = this;
			frm.uf = "DF";
			frm.Show();        
		}


		private void bntHorarioCBOT_Click(object sender, System.EventArgs e)
		{
            this.Cursor = Cursors.WaitCursor;

            // Trading hours windows are single-instance. MdiParent is assigned on both paths, then
            // a new window is shown or an existing one is activated.
            bool achouForm = false;
            frmHorarioBolsaCBOT frmx = new frmHorarioBolsaCBOT();
            foreach (Form cf in this.MdiChildren)
            {
                if (cf is frmHorarioBolsaCBOT)
                {
                    frmx = (frmHorarioBolsaCBOT)cf;
                    achouForm = true;
                    break;
                }
            }

            frmx.MdiParent = this;
            if (!achouForm)
            {
                frmx.Show();
            }
            else
            {
                frmx.Activate();
            }

            this.Cursor = Cursors.Default;
		}

		private void btnHorarioBMF_Click(object sender, System.EventArgs e)
		{
            this.Cursor = Cursors.WaitCursor;

            bool achouForm = false;
            frmHorarioBolsaBMF frmx = new frmHorarioBolsaBMF();
            foreach (Form cf in this.MdiChildren)
            {
                if (cf is frmHorarioBolsaBMF)
                {
                    frmx = (frmHorarioBolsaBMF)cf;
                    achouForm = true;
                    break;
                }
            }

            frmx.MdiParent = this;
            if (!achouForm)
            {
                frmx.Show();
            }
            else
            {
                frmx.Activate();
            }

            this.Cursor = Cursors.Default;
			
		}


		private void btnRelatorios_Click(object sender, System.EventArgs e)
		{
			exibeRelatorios();
		}
        /// <summary>
        /// Exibe Notícias
        /// </summary>
        private void exibeRelatorios()
        {
            // The status label is set here, and this method does not change it again.
            this.Cursor = Cursors.WaitCursor;
            lblStatus.Text = "Lendo notícias...";

            bool achouForm = false;
            // frm stays null until an open news window is found or a new one is created just
            // below, so every later call has an instance.
            frmNoticias frm = null;
            DateTime dtBase;
            int secao;
            foreach (Form cf in this.MdiChildren)
            {
                if (cf is frmNoticias)
                {
                    frm = (frmNoticias)cf;
                    achouForm = true;
                    break;
                }
            }

            if (!achouForm)
            {
                frm = new frmNoticias();
            }

            // Clears the text of a reused window before the new period and section are applied.
            frm.setTexto("");

            // Picks the base date so that a weekend start falls back into the week. On a Sunday
            // the base is three days back, a Thursday. On a Saturday it is two days back, also a
            // Thursday. Any other day uses today.
            if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
            {
                dtBase = DateTime.Now.AddDays(-3);
            }
            else if (DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
            {
                dtBase = DateTime.Now.AddDays(-2);
            }
            else
            {
                dtBase = DateTime.Now;
            }

            // The start is one day before the base. On a Sunday or Saturday that gives Wednesday;
            // on a Tuesday it gives Monday. The end is always now.
            frm.dtInicial = dtBase.AddDays(-1);
            frm.dtFinal = DateTime.Now;

            secao = 0;
            // Maps the selected editorial label to a section code. Any text not listed keeps the
            // initial 0, the same as "(Todas)". The codes 1 and 3 match those passed to
            // exibeNoticiasEdit by btnPec_Click and btnAgro_Click.
            switch (((Control)btnEditoria).Text)
            {
                case "(Todas)":
                    secao = 0;
                    break;
                case "Pecuária de corte":
                    secao = 1;
                    break;
                case "Frango":
                    secao = 2;
                    break;
                case "Agricultura":
                    secao = 3;
                    break;
                case "Leite":
                    secao = 4;
                    break;
                case "Suíno":
                    secao = 5;
                    break;
            }
            frm.Secao = secao;

            // A reused window gets buscar to load the new period and section, then Activate. A new
            // window is only parented and shown; this method does not call buscar for it.
            if (achouForm)
            {
                frm.buscar();
                frm.Activate();
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }

            this.Cursor = Cursors.Default;
        }

		private void BtnRelatorios_Click_1(object sender, System.EventArgs e)
		{
            
		}

		private void BtnPlanilhas_Click(object sender, System.EventArgs e)
		{
		}

		private void lstRelatorios_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
		}

        private void lstRelatoriosSub_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

		private void ribbonButton108_Click(object sender, System.EventArgs e)
		{

		}

		private void LstTipoDados_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
		}

		private void ribbonButton109_Click(object sender, System.EventArgs e)
		{
            this.Cursor = Cursors.WaitCursor;

            // The wholesale market quote window is created anew on every click, with no check for
            // an open one.
            frmCotacaoMercadoAtacadista frm = new frmCotacaoMercadoAtacadista();
            frm.MdiParent = this;

            frm.Show();
            this.Cursor = Cursors.Default;
		}

        private void btnPec_Click(object sender, EventArgs e)
        {
            exibeNoticiasEdit(1);
        }

        private void btnAgro_Click(object sender, EventArgs e)
        {
            exibeNoticiasEdit(3);
        }

        private void btnVideospec_Click(object sender, EventArgs e)
        {
            // The video window is told which area to show through cm: "pec" here, "agro" in
            // btnVideosagro_Click.
            frmVideos frmvi = new frmVideos();
            frmvi.MdiParent = this;
            frmvi.cm = "pec";
            frmvi.WindowState = FormWindowState.Maximized;
            frmvi.Show();
            
        }

        private void btnVideosagro_Click(object sender, EventArgs e)
        {
            frmVideos frmvi = new frmVideos();
            frmvi.MdiParent = this;
            frmvi.cm = "agro";
            frmvi.WindowState = FormWindowState.Maximized;
            frmvi.Show();
        }

		private void ribbonButton122_Click(object sender, System.EventArgs e)
		{
            // Does the same as mnuJanelaFecharTodas_Click, and the next four handlers repeat the
            // other window menu actions for the ribbon.
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
            }
		}

		private void btnJanelasCasc_Click(object sender, System.EventArgs e)
		{
            LayoutMdi(MdiLayout.Cascade);
		}

		private void btnJanelasHori_Click(object sender, System.EventArgs e)
		{
            LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void btnJanelasVert_Click(object sender, System.EventArgs e)
		{
            LayoutMdi(MdiLayout.TileVertical);
		}

		private void btnJanelasDesk_Click(object sender, System.EventArgs e)
		{
            foreach (Form frm in this.MdiChildren)
            {
                frm.WindowState = FormWindowState.Minimized;
            }
		}

		private void btnPrevChuva_Click(object sender, System.EventArgs e)
		{
            // frmClima2 takes a code in setClima that selects its content. Each of these buttons
            // opens a new window with its own code: "pc", "aca", "pt", "ads", "ac", and below
            // "br", "ar", "eua".
            frmClima2 frx = new frmClima2();
            frx.MdiParent = this;
            frx.setClima("pc");
            frx.Show();
		}

		private void btnAchuvasacum_Click(object sender, System.EventArgs e)
		{
            frmClima2 frx = new frmClima2();
            frx.MdiParent = this;
            frx.setClima("aca");
            frx.Show();
		}

		private void btnPrevisaotemp_Click(object sender, System.EventArgs e)
		{
            frmClima2 frx = new frmClima2();
            frx.MdiParent = this;
            frx.setClima("pt");
            frx.Show();
		}

		private void btnAguadisp_Click(object sender, System.EventArgs e)
		{
            frmClima2 frx = new frmClima2();
            frx.MdiParent = this;
            frx.setClima("ads");
            frx.Show();
		}

		private void btnAnomaliachuvas_Click(object sender, System.EventArgs e)
		{
            frmClima2 frx = new frmClima2();
            frx.MdiParent = this;
            frx.setClima("ac");
            frx.Show();
		}

		private void btnGrafEagro_Click(object sender, System.EventArgs e)
		{
			
		}

		private void btnGrafEpec_Click(object sender, System.EventArgs e)
		{
			
		}

		private void btnGrafEpec_1_Click(object sender, System.EventArgs e)
		{
            // The chart window's area is chosen by setCm: "pec" here, "agro" in
            // btnGrafEagro_1_Click.
            frmGraficoEstr frx = new frmGraficoEstr();
            frx.MdiParent = this;
            frx.setCm("pec");
            frx.Show();
		}

		private void btnGrafEagro_1_Click(object sender, System.EventArgs e)
		{
            frmGraficoEstr frx = new frmGraficoEstr();
            frx.MdiParent = this;
            frx.setCm("agro");
            frx.Show();
		}

		private void btnClimaBr_Click(object sender, System.EventArgs e)
		{
            // The br, ar and eua climate windows open maximized, unlike the ones opened by the
            // buttons above.
            frmClima2 frx = new frmClima2();
            frx.MdiParent = this;
            frx.setClima("br");
            frx.WindowState = FormWindowState.Maximized;
            frx.Show();
		}

		private void btnClimaAr_Click(object sender, System.EventArgs e)
		{
            frmClima2 frx = new frmClima2();
            frx.MdiParent = this;
            frx.setClima("ar");
            frx.WindowState = FormWindowState.Maximized;
            frx.Show();
		}

        private void btnClimaEua_Click(object sender, EventArgs e)
        {
            frmClima2 frx = new frmClima2();
            frx.MdiParent = this;
            frx.setClima("eua");
            frx.WindowState = FormWindowState.Maximized;
            frx.Show();
        }

		private void btnGraficoPainel_Click(object sender, System.EventArgs e)
		{
            // The chart window already open, as btnAnalise finds it.
            frmGraficoNovo frx = null;
            foreach (Form cf in this.MdiChildren)
                if (cf is frmGraficoNovo) { frx = (frmGraficoNovo)cf; break; }
            // When no chart window is open, nothing happens.
            if (frx != null) frx.ScriptDiv("hide", "container");
		}

        private void btnPrevisao_Click(object sender, System.EventArgs e)
        {
            // Opens a new frmClima without any setup call, unlike the frmClima2 buttons.
            frmClima frx = new frmClima();
            frx.MdiParent = this;
            frx.Show();
        }

        private void btnEvvenor_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            frmEvvenor frm = new frmEvvenor();
            frm.MdiParent = this;
            frm.Show();
            this.Cursor = Cursors.Default;
        }

        private void btnMercadoInter_Click(object sender, EventArgs e)
        {
            frmMercadoInter frm = new frmMercadoInter();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void btnBoiMagro_Click(object sender, EventArgs e)
        {
            // getCommodity is called after Show, with the page name that selects the commodity
            // grid. The next buttons differ only in that name: boi magro, boi gordo, soja, milho
            // and café.
            frmCotacaoWeb frm = new frmCotacaoWeb();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
            frm.getCommodity("grid_boimagro.asp");
        }

        private void btnBoiGordo_Click(object sender, EventArgs e)
        {
            frmCotacaoWeb frm = new frmCotacaoWeb();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
            frm.getCommodity("grid_boigordo.asp");
        }

        private void btnSojaCot_Click(object sender, EventArgs e)
        {
            frmCotacaoWeb frm = new frmCotacaoWeb();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
            frm.getCommodity("grid_soja.asp");
        }

        private void btnMilhoCot_Click(object sender, EventArgs e)
        {
            frmCotacaoWeb frm = new frmCotacaoWeb();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
            frm.getCommodity("grid_milho.asp");
        }

        private void btnCafeCot_Click(object sender, EventArgs e)
        {
            frmCotacaoWeb frm = new frmCotacaoWeb();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
            frm.getCommodity("grid_cafe.asp");
        }


        private void btnSpr_Click_1(object sender, EventArgs e)
        {
            // Opens a new maximized window on each click.
            frmSpr frm = new frmSpr();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void btnMeuMercado_Click_1(object sender, EventArgs e)
        {
            // The form's usrCpf is passed to the new window after it is shown.
            frmMeuMercado frm = new frmMeuMercado();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
            frm.setCpf(usrCpf);
        }

        /// <summary>
        /// Disposes the resources used by the form.
        /// </summary>
        /// <param name="disposing">If true, it will dispose all resources, otherwise leave them.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose (disposing true). The
            // base class is disposed in every case.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
	}
}
