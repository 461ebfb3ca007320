/*
 * The constructor refills the fields from settings when remembering is on. The Entrar click checks
 * the CPF, writes all three entries to the settings, then builds and shows frmMain and hides
 * itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Janela de entrada da Estação: pede o CPF e a senha do assinante, guarda-os nas
    /// configurações e abre a janela principal. Fica escondida enquanto a principal está aberta;
    /// o programa termina quando a principal é fechada (frmMain_FormClosing).
    /// </summary>
    public class frmSplash : GradientForm
    {
        private Label lblTitulo;
        private Label lblCpf;
        private TextBox txtCpf;
        private Label lblSenha;
        private TextBox txtSenha;
        private CheckBox chkLembrarCpf;
        private Button btnEntrar;
        private System.ComponentModel.IContainer components = null;

        public frmSplash()
        {
            InitializeComponent();

            // The CPF and password outlive the logoff only when the user asked to be remembered
            // (seguranca.logoff).
            if (config.Default.usuarioLembrarCpf)
            {
                txtCpf.Text = config.Default.usuarioCpf;
                txtSenha.Text = config.Default.usuarioSenha;
                chkLembrarCpf.Checked = true;
            }
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            // Only an empty or all-whitespace CPF is refused. No format is checked here, and an
            // empty password is accepted.
            if (txtCpf.Text.Trim().Length == 0)
            {
                MessageBox.Show("Informe o seu CPF.", "Estação de Trabalho", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtCpf.Focus();
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // Saved before frmMain is built: its keep-alive thread reads usuarioCpf.
            config.Default.usuarioCpf = txtCpf.Text.Trim();
            // The CPF is stored trimmed, but the password is stored as typed, spaces included.
            config.Default.usuarioSenha = txtSenha.Text;
            // This is written on every login, so unchecking the box keeps the next start from
            // refilling the fields.
            config.Default.usuarioLembrarCpf = chkLembrarCpf.Checked;
            config.Default.Save();

            frmMain principal = new frmMain();
            // frmMain gets the same trimmed CPF that was just saved, both through usrCpf and
            // through the settings.
            principal.usrCpf = config.Default.usuarioCpf;
            principal.Show();
            this.Hide();
            // The cursor is reset only after frmMain is built and shown, so it stays a wait cursor
            // for that whole step.
            this.Cursor = Cursors.Default;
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
            this.lblCpf = new System.Windows.Forms.Label();
            this.txtCpf = new System.Windows.Forms.TextBox();
            this.lblSenha = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.chkLembrarCpf = new System.Windows.Forms.CheckBox();
            this.btnEntrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(24, 62, 114);
            this.lblTitulo.Location = new System.Drawing.Point(12, 12);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(316, 30);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Estação de Trabalho";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCpf
            // 
            this.lblCpf.AutoSize = true;
            this.lblCpf.BackColor = System.Drawing.Color.Transparent;
            this.lblCpf.Location = new System.Drawing.Point(40, 59);
            this.lblCpf.Name = "lblCpf";
            this.lblCpf.Size = new System.Drawing.Size(30, 13);
            this.lblCpf.TabIndex = 1;
            this.lblCpf.Text = "CPF:";
            // 
            // txtCpf
            // 
            this.txtCpf.Location = new System.Drawing.Point(100, 56);
            this.txtCpf.MaxLength = 14;
            this.txtCpf.Name = "txtCpf";
            this.txtCpf.Size = new System.Drawing.Size(180, 20);
            this.txtCpf.TabIndex = 2;
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.BackColor = System.Drawing.Color.Transparent;
            this.lblSenha.Location = new System.Drawing.Point(40, 87);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(41, 13);
            this.lblSenha.TabIndex = 3;
            this.lblSenha.Text = "Senha:";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(100, 84);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(180, 20);
            this.txtSenha.TabIndex = 4;
            // 
            // chkLembrarCpf
            // 
            this.chkLembrarCpf.AutoSize = true;
            this.chkLembrarCpf.BackColor = System.Drawing.Color.Transparent;
            this.chkLembrarCpf.Location = new System.Drawing.Point(100, 112);
            this.chkLembrarCpf.Name = "chkLembrarCpf";
            this.chkLembrarCpf.Size = new System.Drawing.Size(87, 17);
            this.chkLembrarCpf.TabIndex = 5;
            this.chkLembrarCpf.Text = "Lembrar CPF";
            this.chkLembrarCpf.UseVisualStyleBackColor = false;
            // 
            // btnEntrar
            // 
            this.btnEntrar.Location = new System.Drawing.Point(205, 140);
            this.btnEntrar.Name = "btnEntrar";
            this.btnEntrar.Size = new System.Drawing.Size(75, 23);
            this.btnEntrar.TabIndex = 6;
            this.btnEntrar.Text = "Entrar";
            this.btnEntrar.UseVisualStyleBackColor = true;
            this.btnEntrar.Click += new System.EventHandler(this.btnEntrar_Click);
            // 
            // frmSplash
            // 
            this.AcceptButton = this.btnEntrar;
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(340, 180);
            this.Controls.Add(this.btnEntrar);
            this.Controls.Add(this.chkLembrarCpf);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.lblSenha);
            this.Controls.Add(this.txtCpf);
            this.Controls.Add(this.lblCpf);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estação de Trabalho";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
