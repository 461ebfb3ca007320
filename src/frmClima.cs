/*
 * Shows a city's forecast as two chart images downloaded from the configured climate address, in a
 * child window of frmMain. Load registers a tab with the main window, Activated re-selects it and
 * FormClosing removes it; Shown picks the city and calls Exibir, which fetches both charts in
 * turn. Status text goes to frmMain's label and is kept in mensagem so it can be shown again on
 * reactivation.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Previsão do tempo de uma cidade: os gráficos de temperatura e de chuva previstas. Irmã de
    /// frmClimaHistorico, que mostra os observados.
    /// </summary>
    public class frmClima : GradientForm
    {
        private frmMain pai = null;
        /// <summary>
        /// One tab per window; the same instance is passed to frmMain to add, activate and remove
        /// it.
        /// </summary>
        private Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();
        private string nomeCidade;
        private string mensagem;

        private PictureBox imgTemperatura;
        private PictureBox imgChuva;
        private System.ComponentModel.IContainer components = null;

        public frmClima()
        {
            InitializeComponent();
        }

        /// <summary>
        /// "Cidade-UF".
        /// </summary>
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

        private void frmClima_Load(object sender, EventArgs e)
        {
            // Assumes the form is opened as a child of frmMain; the cast and every later call on
            // pai depend on it.
            pai = (frmMain)this.ParentForm;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            tp.Name = "frmClima" + System.DateTime.Now.ToString();
            tp.Text = "Clima - Previsão";
            pai.adicionarTarefa(tp);
        }

        /// <summary>
        /// Opened with no city (Previsão do tempo), the window shows the city saved in the
        /// settings.
        /// </summary>
        private void frmClima_Shown(object sender, EventArgs e)
        {
            // Only null falls back to the setting; an empty city, whether set by the caller or
            // saved in the settings, shows no charts.
            if (cidade == null)
            {
                cidade = config.Default.climaCidade;
            }
            if (cidade != null && cidade != "")
            {
                Exibir();
            }
        }

        private void frmClima_Activated(object sender, EventArgs e)
        {
            // Under Mono a child's Activated comes before its Load.
            pai = (frmMain)this.ParentForm;
            // Re-selects this window's tab and puts its last message back on the status label in
            // frmMain.
            pai.ativarTarefa(tp);
            mensagemStatus(mensagem);
        }

        private void frmClima_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(tp);
            mensagemStatus("Concluído.");
        }

        /// <summary>
        /// Busca os gráficos da cidade atual.
        /// </summary>
        public void Exibir()
        {
            this.Cursor = Cursors.WaitCursor;
            mensagemStatus("Recebendo previsão do tempo...");
            this.Text = "Clima - Previsão - " + cidade;
            // Clearing first means a failed download leaves blanks, not the previous city's
            // charts.
            imgTemperatura.Image = null;
            imgChuva.Image = null;
            try
            {
                // A null city throws here, inside the try, and ends as the error message.
                string local = TiraAcento(cidade);
                imgTemperatura.Image = getImagem(config.Default.urlClima + "grafico_prev_temperatura.php?cidade=" + local);
                imgChuva.Image = getImagem(config.Default.urlClima + "grafico_prev_chuva.php?cidade=" + local);
                mensagemStatus("Concluído.");
            }
            catch (Exception)
            {
                mensagemStatus("Erro ao receber a previsão do tempo.");
            }
            this.Cursor = Cursors.Default;
        }

        private Image getImagem(string url)
        {
            WebClient cliente = new WebClient();
            // The whole response is read into memory; the stream stays open, since
            // Image.FromStream needs it for the image's lifetime.
            return Image.FromStream(new MemoryStream(cliente.DownloadData(url)));
        }

        /// <summary>
        /// Keeps the message so Activated can show it again.
        /// </summary>
        private void mensagemStatus(string mensagem)
        {
            pai.lblStatus.Text = mensagem;
            this.mensagem = mensagem;
            // Repaints at once so the text appears before Exibir's downloads block the UI thread.
            pai.Refresh();
        }

        /// <summary>
        /// Accented letters lose their accent and spaces are dropped, as the charts' addresses
        /// take the city (frmClimaHistorico.TiraAcento): "São Paulo-SP" gives "SaoPaulo-SP".
        /// </summary>
        private string TiraAcento(string sTexto)
        {
            // A letter's position in the first string picks its replacement at the same position
            // in the second; both hold 44 letters.
            string sComAcento = "ââââáàãäéèëêíìïôóòõöúùüÂÁÀÃÄÉÈËÊÍÌÏÓÒÕÖÚÙÜçÇ";
            string sSemAcento = "aaaaaaaaeeeeiiiooooouuuAAAAAEEEEIIIOOOOUUUcC";
            string novoTexto = "";

            for (int i = 0; i < sTexto.Length; i++)
            {
                int indice = sComAcento.IndexOf(sTexto[i]);
                if (indice >= 0)
                {
                    novoTexto += sSemAcento[indice];
                }
                else if (sTexto[i] != ' ')
                {
                    // Spaces are dropped; any character not in the table is copied unchanged.
                    novoTexto += sTexto[i];
                }
            }
            return novoTexto;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.imgTemperatura = new System.Windows.Forms.PictureBox();
            this.imgChuva = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgTemperatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgChuva)).BeginInit();
            this.SuspendLayout();
            // 
            // imgTemperatura
            // 
            this.imgTemperatura.BackColor = System.Drawing.Color.FromArgb(228, 234, 247);
            this.imgTemperatura.Location = new System.Drawing.Point(8, 8);
            this.imgTemperatura.Name = "imgTemperatura";
            this.imgTemperatura.Size = new System.Drawing.Size(500, 180);
            this.imgTemperatura.TabIndex = 0;
            this.imgTemperatura.TabStop = false;
            // 
            // imgChuva
            // 
            this.imgChuva.BackColor = System.Drawing.Color.FromArgb(228, 234, 247);
            this.imgChuva.Location = new System.Drawing.Point(8, 196);
            this.imgChuva.Name = "imgChuva";
            this.imgChuva.Size = new System.Drawing.Size(500, 180);
            this.imgChuva.TabIndex = 1;
            this.imgChuva.TabStop = false;
            // 
            // frmClima
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(516, 384);
            this.Controls.Add(this.imgChuva);
            this.Controls.Add(this.imgTemperatura);
            this.Name = "frmClima";
            this.Text = "Clima - Previsão";
            this.Load += new System.EventHandler(this.frmClima_Load);
            this.Shown += new System.EventHandler(this.frmClima_Shown);
            this.Activated += new System.EventHandler(this.frmClima_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClima_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.imgTemperatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgChuva)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
