/*
 * Displays a road map image for a Brazilian state chosen with a cycle button. The constructor
 * fills the button with state names from funcoes.listarEstados. Choosing a state stores its code
 * in uf through funcoes.estado2uf and enables Exibir, which loads the map for uf. getClima serves
 * the map from a cache folder beside the executable and downloads it from
 * config.Default.urlMapaRodoviario only when the file is absent. On load the form can preselect
 * and display the state saved in config.Default.agroresumoUf, and it adds, activates and removes
 * its tab on the parent frmMain.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Estacao
{
   public class frmMapa : GradientForm
   {
      #region Construtor
      private frmMain pai = null;
      /// <summary>
      /// Code of the selected state, derived from the button caption; it forms part of both the
      /// cache file name and the download URL.
      /// </summary>
      public string uf;

      private Boot.UI.SimpleTabPage tp;
      #endregion

      private System.Windows.Forms.Panel painelFiltro;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.PictureBox imgMapa;
      private System.Windows.Forms.ErrorProvider erro;
      internal Omarslvd.Windows.Forms.SuperToolTip dica;
      private AO.CycleButton btnEstado;
      private System.Windows.Forms.Button btnAtualizar;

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

      #region Construtor
      public frmMapa()
      {
         InitializeComponent();

         this.tp = new Boot.UI.SimpleTabPage();
         tp.BackColor = Color.FromArgb(213, 226, 242);
         tp.Name = "Mapa_do_brasil";
         this.tp.Text = "Mapa do brasil";

         // Expects 29 rows, one of them coded "PG"; rows after that one shift down by one, so the
         // other 28 names fill nomes without a gap. With "PG" at row 5, rows 0 to 4 go to nomes[0]
         // to nomes[4] and row 6 goes to nomes[5].
         string[,] estados = funcoes.listarEstados();
         string[] nomes = new string[28];
         int Index = 0;
         for (int x = 0;x < 29;x++)
         {
            if (estados[x,0].Equals("PG")) 
               { Index = 1; }
            else 
               { nomes[x-Index] = estados[x,1]; }
         }
         this.btnEstado.Captions = nomes;
         this.btnEstado.Text = "(Nenhum)";
      }
      #endregion

      #region Funcões
      private void getClima()
      {
         // The "cache" folder beside the executable.
         string dir = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "cache");
         string imagemb = "";
         imagemb = System.IO.Path.Combine(dir, "maparod" + this.uf + ".jpg");
         // Once a state's file exists in the cache it is read from disk and never downloaded
         // again.
         if (!File.Exists(imagemb)) 
         {
            string htmlb = config.Default.urlMapaRodoviario + uf + ".jpg";
            funcoes.ReadWriteStream(imagemb, funcoes.getImagem(htmlb));
         }
         
         // Buscar imagem no cache
         imagemb = System.IO.Path.Combine(dir, "maparod" + this.uf + ".jpg");

         FileStream stream1 = new FileStream(imagemb, FileMode.Open, FileAccess.Read);
         // Copying into a new Bitmap keeps the shown image independent of the stream it was
         // decoded from.
         this.imgMapa.Image = new Bitmap(System.Drawing.Image.FromStream(stream1));
      }

      /// <summary>
      /// Runs the load synchronously on the UI thread. Exibir stays disabled afterwards until
      /// btnEstado_Click picks a different state.
      /// </summary>
      private void btnAtualizar_Click(object sender, System.EventArgs e)
      {
         this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
         try
         {
            this.btnAtualizar.Enabled = false;
            pai.lblStatus.Text = "Lendo imagem do mapa...";
            pai.Refresh();
            getClima();
            pai.lblStatus.Text = "Concluído.";
         }
         catch
         {
            // Any failure in the download or decoding is reported only on the parent's status
            // label.
            pai.lblStatus.Text = "Erro ao ler imagem do mapa.";
         }
         // Refresh and cursor reset come after the try/catch, so they run on success and failure
         // alike.
         pai.Refresh();
         this.Cursor = System.Windows.Forms.Cursors.Default;
      }

      private void btnEstado_Click(object sender, System.EventArgs e)
      {
         // Index 0 is rejected with an error marker, and Exibir is disabled.
         if (this.btnEstado.Index == 0)
         {
            this.erro.SetError(this.btnEstado, "Selecione um estado válido!");
            this.btnAtualizar.Enabled = false;
         }
         else
         {
            this.erro.SetError(this.btnEstado, "");
            // Exibir is enabled only when the chosen state's code differs from uf, so picking the
            // state already loaded again leaves it disabled.
            if (!(string.Equals(this.uf, funcoes.estado2uf(this.btnEstado.Captions[this.btnEstado.Index]))))
            {
               this.btnAtualizar.Enabled = true;
               this.uf = funcoes.estado2uf(this.btnEstado.Captions[this.btnEstado.Index]);
            }
         }
      }
      #endregion
      
      #region Inicio/Fim
      private void frmMapa_Load(object sender, System.EventArgs e)
      {
         pai = (frmMain)this.ParentForm;
         pai.adicionarTarefa(tp);
         // Any failure in the preselection is swallowed by the empty catch, and the form stays
         // open without a map.
         try
         {
            pai.btnAgroResumo.Enabled = true;
            if (config.Default.agroresumoFiltrar)
            {
               for (int x = 0; x < this.btnEstado.Captions.Length; x++)
               {
                  // Matches the saved value against the captions, which are state names, then runs
                  // the same handler a click would.
                  if (this.btnEstado.Captions[x].Equals(config.Default.agroresumoUf))
                  {
                     this.btnEstado.Index = x;
                     this.btnEstado_Click(null, null);
                  }
               }
               // The display runs whether or not any caption matched.
               this.btnAtualizar_Click(null, null);
            }
         }
         catch { }
      }

      private void frmMapa_Activated(object sender, System.EventArgs e)
      {
         pai.ativarTarefa(tp);
      }

      private void frmMapa_FormClosing(object sender, FormClosingEventArgs e)
      {
         pai.removerTarefa(tp);
      }
      #endregion
      
      #region Codigo gerado pelo Visual Studio 2008
      private System.ComponentModel.IContainer components = null;
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.painelFiltro = new System.Windows.Forms.Panel();
         this.btnEstado = new AO.CycleButton();
         this.btnAtualizar = new System.Windows.Forms.Button();
         this.label1 = new System.Windows.Forms.Label();
         this.imgMapa = new System.Windows.Forms.PictureBox();
         this.erro = new System.Windows.Forms.ErrorProvider(this.components);
         this.dica = new Omarslvd.Windows.Forms.SuperToolTip();
         this.painelFiltro.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.imgMapa)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
         this.SuspendLayout();
         // 
         // painelFiltro
         // 
         this.painelFiltro.Controls.Add(this.btnEstado);
         this.painelFiltro.Controls.Add(this.btnAtualizar);
         this.painelFiltro.Controls.Add(this.label1);
         this.painelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
         this.painelFiltro.Location = new System.Drawing.Point(0, 0);
         this.painelFiltro.Name = "painelFiltro";
         this.painelFiltro.Size = new System.Drawing.Size(856, 38);
         this.painelFiltro.TabIndex = 1;
         // 
         // btnEstado
         // 
         this.btnEstado.Captions = new string[] {
        "(Nenhum)"};
         this.btnEstado.CaptionsImageList = null;
         this.btnEstado.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(237)))));
         this.btnEstado.FlatAppearance.BorderSize = 0;
         this.btnEstado.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
         this.btnEstado.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
         this.btnEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnEstado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnEstado.ForeColor = System.Drawing.Color.Navy;
         this.btnEstado.Image = global::Estacao.Properties.Resources.gotonet;
         this.btnEstado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnEstado.Index = 0;
         this.btnEstado.Location = new System.Drawing.Point(58, 4);
         this.btnEstado.MostrarSeta = false;
         this.btnEstado.Name = "btnEstado";
         this.btnEstado.Size = new System.Drawing.Size(179, 21);
         this.dica.SetSuperToolTipText(this.btnEstado, "Estados");
         this.dica.SetSuperToolTipTitle(this.btnEstado, "Selecione o estado para exibição do mapa.");
         this.btnEstado.TabIndex = 12;
         this.btnEstado.Text = "(Nenhum)";
         this.btnEstado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnEstado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
         this.dica.SetToolTip(this.btnEstado, "Selecione o estado para exibição do mapa.");
         this.btnEstado.Click += new System.EventHandler(this.btnEstado_Click);
         // 
         // btnAtualizar
         // 
         this.btnAtualizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(237)))));
         this.btnAtualizar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(237)))));
         this.btnAtualizar.FlatAppearance.BorderSize = 0;
         this.btnAtualizar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
         this.btnAtualizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
         this.btnAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnAtualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnAtualizar.ForeColor = System.Drawing.Color.Navy;
         this.btnAtualizar.Location = new System.Drawing.Point(243, 5);
         this.btnAtualizar.Name = "btnAtualizar";
         this.btnAtualizar.Size = new System.Drawing.Size(80, 20);
         this.dica.SetSuperToolTipText(this.btnAtualizar, "Clique no botão Exibir para visualizar o \r\nmapa rodoviário.");
         this.dica.SetSuperToolTipTitle(this.btnAtualizar, "Exibir mapa");
         this.btnAtualizar.TabIndex = 11;
         this.btnAtualizar.Text = "&Exibir";
         this.dica.SetToolTip(this.btnAtualizar, "Clique no botão Exibir para visualizar as \r\ncotações do agroresumo.");
         this.btnAtualizar.UseVisualStyleBackColor = false;
         this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.BackColor = System.Drawing.Color.Transparent;
         this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label1.ForeColor = System.Drawing.Color.Navy;
         this.label1.Location = new System.Drawing.Point(8, 8);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(44, 13);
         this.label1.TabIndex = 2;
         this.label1.Text = "Locais";
         // 
         // imgMapa
         // 
         this.imgMapa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(234)))), ((int)(((byte)(247)))));
         this.imgMapa.Location = new System.Drawing.Point(0, 38);
         this.imgMapa.Name = "imgMapa";
         this.imgMapa.Size = new System.Drawing.Size(664, 405);
         this.imgMapa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
         this.dica.SetSuperToolTipText(this.imgMapa, "Mapa Rodoviário\r\n\r\nFonte: Ministérios dos Transportes.");
         this.dica.SetSuperToolTipTitle(this.imgMapa, "Mapa rodoviário");
         this.imgMapa.TabIndex = 11;
         this.imgMapa.TabStop = false;
         this.dica.SetToolTip(this.imgMapa, "Mapa Rodoviário\r\nFonte: Ministérios dos Tranbsportes.");
         // 
         // erro
         // 
         this.erro.ContainerControl = this;
         // 
         // dica
         // 
         this.dica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
         this.dica.ForeColor = System.Drawing.Color.White;
         // 
         // frmMapa
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoScroll = true;
         this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
         this.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(193)))), ((int)(((byte)(232)))));
         this.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
         this.ClientSize = new System.Drawing.Size(856, 551);
         this.Controls.Add(this.imgMapa);
         this.Controls.Add(this.painelFiltro);
         this.Name = "frmMapa";
         this.Text = "Mapa Rodoviário";
         this.Activated += new System.EventHandler(this.frmMapa_Activated);
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMapa_FormClosing);
         this.Load += new System.EventHandler(this.frmMapa_Load);
         this.painelFiltro.ResumeLayout(false);
         this.painelFiltro.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.imgMapa)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
      #endregion
   }
}
