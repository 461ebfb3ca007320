/*
 * Error dialog: the caller passes the text through setErro into a read-only, scrolling box, and
 * the single Fechar button closes it with DialogResult.OK, as Enter and Esc also do.
 */
using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Mostra o erro que interrompeu a Estação (Program.Main).
    /// </summary>
    public class frmCrash : GradientForm
    {
        private Label lblMensagem;
        private TextBox txtErro;
        private Button btnFechar;
        private System.ComponentModel.IContainer components = null;

        public frmCrash()
        {
            InitializeComponent();
        }

        public void setErro(string erro)
        {
            // WordWrap is off and both scroll bars are on, so long lines scroll sideways.
            txtErro.Text = erro;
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
            this.lblMensagem = new System.Windows.Forms.Label();
            this.txtErro = new System.Windows.Forms.TextBox();
            this.btnFechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagem.Location = new System.Drawing.Point(12, 9);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(456, 30);
            this.lblMensagem.TabIndex = 0;
            this.lblMensagem.Text = "Ocorreu um erro inesperado e a Estação de Trabalho será fechada.\r\nDetalhes do erro:";
            // 
            // txtErro
            // 
            this.txtErro.Location = new System.Drawing.Point(12, 42);
            this.txtErro.Multiline = true;
            this.txtErro.Name = "txtErro";
            this.txtErro.ReadOnly = true;
            this.txtErro.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtErro.Size = new System.Drawing.Size(456, 190);
            this.txtErro.TabIndex = 1;
            this.txtErro.WordWrap = false;
            // 
            // btnFechar
            // 
            this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnFechar.Location = new System.Drawing.Point(393, 240);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 23);
            this.btnFechar.TabIndex = 2;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            // 
            // frmCrash
            // 
            this.AcceptButton = this.btnFechar;
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.CancelButton = this.btnFechar;
            this.ClientSize = new System.Drawing.Size(480, 275);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.txtErro);
            this.Controls.Add(this.lblMensagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCrash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estação de Trabalho - Erro";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
