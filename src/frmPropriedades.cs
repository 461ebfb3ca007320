/*
 * The grid edits config.Default itself, not a copy, so changes are live in the shared settings
 * while the dialog is open. Closing the window settles them by saving or reloading.
 */
using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Opções: edita as configurações do usuário. OK grava; Cancelar (ou fechar a janela)
    /// volta às que estavam gravadas.
    /// </summary>
    public class frmPropriedades : GradientForm
    {
        private PropertyGrid grdPropriedades;
        private Panel pnlBotoes;
        private Button btnOk;
        private Button btnCancelar;
        private System.ComponentModel.IContainer components = null;

        public frmPropriedades()
        {
            InitializeComponent();
            // Only the user-scoped settings are shown: they are the ones Save writes.
            grdPropriedades.BrowsableAttributes = new System.ComponentModel.AttributeCollection(new System.Configuration.UserScopedSettingAttribute());
            grdPropriedades.SelectedObject = config.Default;
        }

        private void frmPropriedades_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                config.Default.Save();
            }
            else
            {
                // Reload throws away the unsaved grid edits that were already written into the
                // shared instance. Any result other than OK lands here, including Cancel from Esc
                // or the close box.
                config.Default.Reload();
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
            this.grdPropriedades = new System.Windows.Forms.PropertyGrid();
            this.pnlBotoes = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.pnlBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdPropriedades
            // 
            this.grdPropriedades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPropriedades.Location = new System.Drawing.Point(0, 0);
            this.grdPropriedades.Name = "grdPropriedades";
            this.grdPropriedades.Size = new System.Drawing.Size(434, 421);
            this.grdPropriedades.TabIndex = 0;
            this.grdPropriedades.ToolbarVisible = false;
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.BackColor = System.Drawing.Color.Transparent;
            this.pnlBotoes.Controls.Add(this.btnCancelar);
            this.pnlBotoes.Controls.Add(this.btnOk);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Location = new System.Drawing.Point(0, 421);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(434, 40);
            this.pnlBotoes.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(266, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(347, 9);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // frmPropriedades
            // 
            this.AcceptButton = this.btnOk;
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(434, 461);
            this.Controls.Add(this.grdPropriedades);
            this.Controls.Add(this.pnlBotoes);
            this.MinimizeBox = false;
            this.Name = "frmPropriedades";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opções";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPropriedades_FormClosing);
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
