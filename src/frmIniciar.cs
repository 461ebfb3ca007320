/*
 * Borderless popup menu of four flat buttons, placed by its opener since StartPosition is Manual.
 * setPai must be called before any click, because every handler calls into that frmMain. Each
 * button first closes the menu and then runs the matching frmMain action, and losing focus also
 * closes it.
 */
using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Menu da aba "Iniciar", aberto sob ela: leva ao que a janela principal oferece. Fecha-se
    /// ao escolher uma opção ou ao perder o foco.
    /// </summary>
    public class frmIniciar : GradientForm
    {
        /// <summary>
        /// Set only by setPai; it stays null until then, and a click would throw.
        /// </summary>
        private frmMain pai;

        private Button btnMinhaEstacao;
        private Button btnOpcoes;
        private Button btnSobre;
        private Button btnSair;
        private System.ComponentModel.IContainer components = null;

        public frmIniciar()
        {
            InitializeComponent();
        }

        public void setPai(frmMain novoPai)
        {
            pai = novoPai;
        }

        private void btnMinhaEstacao_Click(object sender, EventArgs e)
        {
            this.Close();
            // Passes null sender and args, so the handler in frmMain must not read them.
            pai.btnMinhaEstacao_Click(null, null);
        }

        private void btnOpcoes_Click(object sender, EventArgs e)
        {
            this.Close();
            pai.exibirOpcoes();
        }

        private void btnSobre_Click(object sender, EventArgs e)
        {
            this.Close();
            pai.exibirSobre();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
            // Sair closes the menu and then the main window itself.
            pai.Close();
        }

        private void frmIniciar_Deactivate(object sender, EventArgs e)
        {
            // Any loss of focus, such as a click elsewhere in frmMain, closes the menu without
            // running an action.
            this.Close();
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
            this.btnMinhaEstacao = new System.Windows.Forms.Button();
            this.btnOpcoes = new System.Windows.Forms.Button();
            this.btnSobre = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnMinhaEstacao
            // 
            this.btnMinhaEstacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinhaEstacao.Location = new System.Drawing.Point(4, 4);
            this.btnMinhaEstacao.Name = "btnMinhaEstacao";
            this.btnMinhaEstacao.Size = new System.Drawing.Size(152, 26);
            this.btnMinhaEstacao.TabIndex = 0;
            this.btnMinhaEstacao.Text = "Minha Estação";
            this.btnMinhaEstacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMinhaEstacao.Click += new System.EventHandler(this.btnMinhaEstacao_Click);
            // 
            // btnOpcoes
            // 
            this.btnOpcoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpcoes.Location = new System.Drawing.Point(4, 32);
            this.btnOpcoes.Name = "btnOpcoes";
            this.btnOpcoes.Size = new System.Drawing.Size(152, 26);
            this.btnOpcoes.TabIndex = 1;
            this.btnOpcoes.Text = "Opções";
            this.btnOpcoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpcoes.Click += new System.EventHandler(this.btnOpcoes_Click);
            // 
            // btnSobre
            // 
            this.btnSobre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSobre.Location = new System.Drawing.Point(4, 60);
            this.btnSobre.Name = "btnSobre";
            this.btnSobre.Size = new System.Drawing.Size(152, 26);
            this.btnSobre.TabIndex = 2;
            this.btnSobre.Text = "Sobre";
            this.btnSobre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSobre.Click += new System.EventHandler(this.btnSobre_Click);
            // 
            // btnSair
            // 
            this.btnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSair.Location = new System.Drawing.Point(4, 88);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(152, 26);
            this.btnSair.TabIndex = 3;
            this.btnSair.Text = "Sair";
            this.btnSair.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // frmIniciar
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(160, 118);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnSobre);
            this.Controls.Add(this.btnOpcoes);
            this.Controls.Add(this.btnMinhaEstacao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmIniciar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Iniciar";
            this.Deactivate += new System.EventHandler(this.frmIniciar_Deactivate);
            this.ResumeLayout(false);
        }
    }
}
