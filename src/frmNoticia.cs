/*
 * The caller sets pai and Id, then calls abrirNoticia, which fills the window from the first news
 * window whose table holds that number. The window shows only what that table holds, and the
 * single Fechar button closes it with OK from a click, Enter or Esc.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Mostra uma notícia da lista: título, data e texto. The item is read from the page the
    /// news window (frmNoticias.dtNoticia) already holds, found by its number among pai's
    /// windows: the news service has no call that returns one item.
    /// </summary>
    public class frmNoticia : GradientForm
    {
        /// <summary>
        /// Set through Id and matched against not_numero, so it must hold the wanted number before
        /// abrirNoticia runs.
        /// </summary>
        private int numero;
        /// <summary>
        /// Formulario Pai
        /// </summary>
        public frmMain pai;

        private Label lblTitulo;
        private Label lblData;
        private TextBox txtTexto;
        private Button btnFechar;
        private System.ComponentModel.IContainer components = null;

        public frmNoticia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// not_numero da notícia.
        /// </summary>
        public int Id
        {
            get
            {
                return numero;
            }
            set
            {
                numero = value;
            }
        }

        /// <summary>
        /// Needs pai set, or the loop throws. Children are checked in MdiChildren order, and the
        /// first table with a matching row wins. If no frmNoticias window is open, or none has the
        /// row, nothing changes: the labels stay empty and the caption stays "Notícia".
        /// </summary>
        public void abrirNoticia()
        {
            foreach (Form janela in pai.MdiChildren)
            {
                if (janela is frmNoticias && ((frmNoticias)janela).dtNoticia != null)
                {
                    // The filter is built from the integer, so numero 42 gives "not_numero = 42".
                    // Only the first matching row is used.
                    DataRow[] linhas = ((frmNoticias)janela).dtNoticia.Select("not_numero = " + numero);
                    if (linhas.Length > 0)
                    {
                        lblTitulo.Text = linhas[0]["not_titulo"].ToString();
                        // Gives a two-digit day and month, a four-digit year and a 24-hour time.
                        lblData.Text = ((DateTime)linhas[0]["not_data"]).ToString("dd/MM/yyyy HH:mm");
                        txtTexto.Text = linhas[0]["not_texto"].ToString();
                        this.Text = "Notícia - " + lblTitulo.Text;
                        return;
                    }
                }
            }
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.txtTexto = new System.Windows.Forms.TextBox();
            this.btnFechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(24, 62, 114);
            this.lblTitulo.Location = new System.Drawing.Point(12, 9);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(516, 40);
            this.lblTitulo.TabIndex = 0;
            // 
            // lblData
            // 
            this.lblData.BackColor = System.Drawing.Color.Transparent;
            this.lblData.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblData.Location = new System.Drawing.Point(12, 52);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(516, 16);
            this.lblData.TabIndex = 1;
            // 
            // txtTexto
            // 
            this.txtTexto.BackColor = System.Drawing.Color.White;
            this.txtTexto.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTexto.Location = new System.Drawing.Point(12, 74);
            this.txtTexto.Multiline = true;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.ReadOnly = true;
            this.txtTexto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTexto.Size = new System.Drawing.Size(516, 250);
            this.txtTexto.TabIndex = 2;
            // 
            // btnFechar
            // 
            this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnFechar.Location = new System.Drawing.Point(453, 333);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 23);
            this.btnFechar.TabIndex = 3;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            // 
            // frmNoticia
            // 
            this.AcceptButton = this.btnFechar;
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.CancelButton = this.btnFechar;
            this.ClientSize = new System.Drawing.Size(540, 368);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.txtTexto);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNoticia";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Notícia";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
