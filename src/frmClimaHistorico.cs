/*
 * Shows two observed-weather charts, temperature and rain, for the city held in cidade, downloaded
 * from config.Default.urlClima. Showing the form or calling Exibir starts a worker thread running
 * atualizar. That worker strips accents and spaces from the city name, fetches both images, and
 * sends every control and status change back to the UI thread through Invoke and the delegates
 * built in the constructor. On load the form adds a tab page to its parent frmMain, activates that
 * tab when the form is activated, and removes it on closing, so its ParentForm must be a frmMain.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Net;

namespace Estacao
{
   public class frmClimaHistorico : GradientForm
   {
      #region Delegate
      public delegate void DelegateAtualizar(string pagina);
      public delegate void DelegateMensagem(string mensagem);
      public delegate void DelegateMensagemTab(string mensagem);
      public delegate void DelegateCursor(bool padrao);
      public DelegateAtualizar delegateAtualizar;
      public DelegateMensagem delegatemensagem;
      public DelegateMensagemTab delegatemensagemTab;
      public DelegateCursor delegateCursor;
      /// <summary>
      /// Current download worker, replaced on each refresh after the previous one is aborted.
      /// </summary>
      private Thread leitor1;
      #endregion

      #region Variaveis
      private string nomeCidade;
      /// <summary>
      /// Accent-free city name used in the chart URLs, written by atualizar and read by getClima.
      /// </summary>
      private string nomeReal;
      /// <summary>
      /// Last status text, written back to the parent's status label when this form is activated
      /// again.
      /// </summary>
      private string mensagem;
      #endregion
      
      #region Atualizar
      /// <summary>
      /// Host form, resolved from ParentForm in Load; the Activated and FormClosing handlers
      /// dereference it, so they need Load to have run.
      /// </summary>
      private frmMain pai = null;

      /// <summary>
      /// Tab page that stands for this form in the parent's task list.
      /// </summary>
      Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();
      #endregion

      private System.Windows.Forms.PictureBox imgTemperatura;
      private System.Windows.Forms.PictureBox imgChuva;
      private System.Windows.Forms.Label label3;
      internal Omarslvd.Windows.Forms.SuperToolTip dica;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.WebBrowser webBrowser1;
      #region Construtor
      public frmClimaHistorico()
      {
         InitializeComponent();
         // Invoke targets for the worker thread; each wraps one of the UI-thread methods below.
         delegatemensagem = new DelegateMensagem(this.mensagemStatus);
         delegatemensagemTab = new DelegateMensagemTab(this.mensagemTab);
         delegateCursor = new DelegateCursor(this.cursor);
      }
      #endregion

      #region Propriedades
      public string cidade
      {
         get
         {
            return nomeCidade;
         }
         set
         {
            nomeCidade = value;
         }
      }
      #endregion

      #region Inicio
      private void frmClima_Load(object sender, EventArgs e)
      {
         pai = (frmMain)this.ParentForm;
         tp.BackColor = Color.FromArgb(213, 226, 242);
         // Appends the current date and time to the tab name, so tabs from loads at different
         // times get different names.
         tp.Name = "frmClimaHistorico" + System.DateTime.Now.ToString();
         this.tp.Text = "Clima - Histórico";
         pai.adicionarTarefa(tp);
      }
      #endregion

      #region Fim
      private void frmClima_Leave(object sender, EventArgs e)
      {
         
      }

      private void frmClima_FormClosing(object sender, FormClosingEventArgs e)
      {
         if (leitor1 != null)
         {
            leitor1.Abort();
         }
         pai.removerTarefa(tp);
         mensagemStatus("Concluído.");
         pai.btnClimaPrevisao.Enabled = true;
      }
      #endregion

      #region Status
      private void frmClima_Activated(object sender, System.EventArgs e)
      {
         pai.ativarTarefa(tp);
         // Puts this form's last status text back on the shared status label, replacing whatever
         // another form wrote there.
         mensagemStatus(mensagem);
      }
      #endregion

      #region getImagem
      /// <summary>
      /// Returns the HTTP response body for url without disposing it, and the caller decodes the
      /// image from it; network or HTTP error statuses surface as exceptions to the caller.
      /// </summary>
      private Stream getImagem(string url)
      {
         WebRequest wrq1 = WebRequest.Create(url);

         HttpWebResponse hwrp1 = (HttpWebResponse)wrq1.GetResponse();
         Stream strmb1 = hwrp1.GetResponseStream();

         return strmb1;
      }
      #endregion

      #region getClima
      /// <summary>
      /// Fetches the rain forecast chart for nomeReal, so it depends on atualizar having set that
      /// field; it assigns imgChuva directly and therefore has to run on the UI thread.
      /// </summary>
      private void getClima()
      {
         WebRequest wrq1 = WebRequest.Create(config.Default.urlClima + "grafico_prev_chuva.php?cidade=" + nomeReal);

         HttpWebResponse hwrp1 = (HttpWebResponse)wrq1.GetResponse();
         Stream strmb1 = hwrp1.GetResponseStream();

         this.imgChuva.Image = System.Drawing.Image.FromStream(strmb1);
      }
      #endregion

      #region Pesquisar
      private void btnAtualizar_Click(object sender, System.EventArgs e)
      {
         // The previous worker is aborted before a new one starts, so a second click restarts the
         // fetch instead of starting another alongside it.
         if (leitor1 != null)
         {
            leitor1.Abort();
         }
         this.leitor1 = new Thread(atualizar);
         leitor1.Start();
      }

      /// <summary>
      /// Public entry point with the same restart behaviour as the button; frmClima_Shown calls it
      /// when cidade is set.
      /// </summary>
      public void Exibir()
      {
         if (leitor1 != null)
         {
            leitor1.Abort();
         }
         this.leitor1 = new Thread(atualizar);
         leitor1.Start();
      }

      /// <summary>
      /// Runs on a worker thread, so status, cursor and chart changes go through Invoke.
      /// </summary>
      private void atualizar()
      {
         try
         {
            this.Invoke(this.delegateCursor, new object[] { false });
            this.Invoke(this.delegatemensagem, new object[] { "Recebendo dados do clima..." });

            
            // For example "São Paulo" becomes "SaoPaulo": ã maps to a and the space is dropped.
            string localb = TiraAcento(cidade);
            string urlb3 = config.Default.urlClima + "grafico_obs_temperatura.php?cidade=" + localb;
            string urlb4 = config.Default.urlClima + "grafico_obs_chuva.php?cidade=" + localb;
            nomeReal = localb;

            // Both charts are cleared first, so a failed fetch does not leave the previous city's
            // images on screen.
            this.Invoke((MethodInvoker)delegate { this.imgChuva.Image = null; this.imgTemperatura.Image = null; });

            // Rain is fetched and shown before temperature, so if the temperature download fails
            // the rain chart stays visible.
            Image chuva = System.Drawing.Image.FromStream(getImagem(urlb4));
            this.Invoke((MethodInvoker)delegate { this.imgChuva.Image = chuva; });
            Image temperatura = System.Drawing.Image.FromStream(getImagem(urlb3));
            this.Invoke((MethodInvoker)delegate { this.imgTemperatura.Image = temperatura; });

            this.Invoke(this.delegatemensagem, new object[] { "Concluído." });
            this.Invoke(this.delegateCursor, new object[] { true });
         }
         catch (Exception e)
         {
            // If the error-reporting Invoke calls also throw, the original exception's message is
            // shown in a message box instead.
            try
            {
               this.Invoke(this.delegatemensagem, new object[] { "Erro ao receber dados do clima." });
               this.Invoke(this.delegateCursor, new object[] { true });
            } catch {
               MessageBox.Show(e.Message);
            }
         }
      }

      /// <summary>
      /// Writes to the parent's status label and keeps the text for frmClima_Activated; it touches
      /// controls, so the worker reaches it only through Invoke.
      /// </summary>
      private void mensagemStatus(string mensagem)
      {
         pai.lblStatus.Text = mensagem;
         this.mensagem = mensagem;
         pai.Refresh();
      }

      /// <summary>
      /// Renames this form's tab; the worker reaches it through delegatemensagemTab.
      /// </summary>
      private void mensagemTab(string mensagem)
      {
         this.tp.Text = mensagem;
         pai.Refresh();
      }

      /// <summary>
      /// false shows the wait cursor, true restores the default cursor.
      /// </summary>
      private void cursor(bool padrao)
      {
         this.Cursor = (!padrao) ? System.Windows.Forms.Cursors.WaitCursor : this.Cursor = System.Windows.Forms.Cursors.Default;
      }
      #endregion
      
      #region Principal
      private void frmClima_Shown(object sender, EventArgs e)
      {
         // Without a city nothing is fetched and both chart areas stay empty.
         if (cidade != null)
         {
            Exibir();
         }
      }
      #endregion

      #region Variados
      /// <summary>
      /// Replaces accented letters with plain ones and drops every space, one character at a time;
      /// other characters pass through unchanged. Empty input returns an empty string, and null
      /// throws when Length is read.
      /// </summary>
      private string TiraAcento(string sTexto) 
      {
         // Lookup pair: the character at each position of sComAcento is replaced by the one at the
         // same position of sSemAcento, so both strings must keep the same length and alignment.
         string sComAcento = "ââââáàãäéèëêíìïôóòõöúùüÂÁÀÃÄÉÈËÊÍÌÏÓÒÕÖÚÙÜçÇ";
         string sSemAcento = "aaaaaaaaeeeeiiiooooouuuAAAAAEEEEIIIOOOOUUUcC";
         string novoTexto = "";

         int Indice;
         int tamanho = sTexto.Length;

         for (int i = 0;i < tamanho;i++) 
         {
            Indice = sComAcento.IndexOf(sTexto.Substring(i,1));
            if (Indice >= 0) 
            {
               novoTexto += sSemAcento.Substring(Indice,1);
            }
            else 
            {
               if (sTexto.Substring(i,1) != " ") 
               {
                  novoTexto += sTexto.Substring(i,1);
               }
            }
         }

         return novoTexto;
      }
      #endregion

      #region Dispose
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      #endregion

      #region Codigo gerado pelo Visual Studio 2008
      private System.ComponentModel.IContainer components = null;
      private void InitializeComponent()
      {
         this.imgTemperatura = new System.Windows.Forms.PictureBox();
         this.imgChuva = new System.Windows.Forms.PictureBox();
         this.label3 = new System.Windows.Forms.Label();
         this.dica = new Omarslvd.Windows.Forms.SuperToolTip();
         this.label1 = new System.Windows.Forms.Label();
         this.webBrowser1 = new System.Windows.Forms.WebBrowser();
         ((System.ComponentModel.ISupportInitialize)(this.imgTemperatura)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.imgChuva)).BeginInit();
         this.SuspendLayout();
         // 
         // imgTemperatura
         // 
         this.imgTemperatura.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(234)))), ((int)(((byte)(247)))));
         this.imgTemperatura.Location = new System.Drawing.Point(8, 8);
         this.imgTemperatura.Name = "imgTemperatura";
         this.imgTemperatura.Size = new System.Drawing.Size(500, 180);
         this.dica.SetSuperToolTipText(this.imgTemperatura, "Gráfico de temperatura (mínima e máxima)\r\nno período.");
         this.dica.SetSuperToolTipTitle(this.imgTemperatura, "Histórico de Temperatura");
         this.imgTemperatura.TabIndex = 10;
         this.imgTemperatura.TabStop = false;
         this.dica.SetToolTip(this.imgTemperatura, "Gráfico de temperatura (mínima e máxima)\r\nno período.");
         // 
         // imgChuva
         // 
         this.imgChuva.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(234)))), ((int)(((byte)(247)))));
         this.imgChuva.Location = new System.Drawing.Point(8, 196);
         this.imgChuva.Name = "imgChuva";
         this.imgChuva.Size = new System.Drawing.Size(500, 180);
         this.dica.SetSuperToolTipText(this.imgChuva, "Gráfico de chuva no período.");
         this.dica.SetSuperToolTipTitle(this.imgChuva, "Histórico de Chuva");
         this.imgChuva.TabIndex = 11;
         this.imgChuva.TabStop = false;
         this.dica.SetToolTip(this.imgChuva, "Gráfico de chuva no período.");
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.BackColor = System.Drawing.Color.Transparent;
         this.label3.Location = new System.Drawing.Point(5, 398);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(134, 13);
         this.label3.TabIndex = 12;
         this.label3.Text = "Fonte: Somar Metereologia";
         // 
         // label1
         // 
         this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
         this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.label1.Location = new System.Drawing.Point(5, 440);
         this.label1.Name = "label1";
         this.label1.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
         this.label1.Size = new System.Drawing.Size(503, 19);
         this.label1.TabIndex = 13;
         this.label1.Text = "Serviço gratuito por 30 dias.";
         this.label1.Visible = false;
         // 
         // webBrowser1
         // 
         this.webBrowser1.AllowNavigation = false;
         this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
         this.webBrowser1.Location = new System.Drawing.Point(0, 464);
         this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
         this.webBrowser1.Name = "webBrowser1";
         this.webBrowser1.Size = new System.Drawing.Size(693, 152);
         this.webBrowser1.TabIndex = 15;
         this.webBrowser1.Url = new System.Uri("http://www.linksclima.example/estacao_links_clima.asp", System.UriKind.Absolute);
         this.webBrowser1.WebBrowserShortcutsEnabled = false;
         // 
         // frmClimaHistorico
         // 
         this.Angle = 90;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoScroll = true;
         this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
         this.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(193)))), ((int)(((byte)(232)))));
         this.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
         this.ClientSize = new System.Drawing.Size(693, 616);
         this.Controls.Add(this.webBrowser1);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.label3);
         this.Controls.Add(this.imgChuva);
         this.Controls.Add(this.imgTemperatura);
         this.Name = "frmClimaHistorico";
         this.Text = "Clima - Histórico";
         this.Load += new System.EventHandler(this.frmClima_Load);
         this.Shown += new System.EventHandler(this.frmClima_Shown);
         this.Activated += new System.EventHandler(this.frmClima_Activated);
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClima_FormClosing);
         ((System.ComponentModel.ISupportInitialize)(this.imgTemperatura)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.imgChuva)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
      #endregion
   }
}
