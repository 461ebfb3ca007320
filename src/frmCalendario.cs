/*
 * A fixed-size dialog, centred on its parent, that shows two months side by side; Enter, Esc and a
 * click all go through its one button, whose DialogResult is OK.
 */
using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Calendário.
    /// </summary>
    public class frmCalendario : GradientForm
    {
        private MonthCalendar calendario;
        private Button btnFechar;
        private System.ComponentModel.IContainer components = null;

        public frmCalendario()
        {
            InitializeComponent();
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
            this.calendario = new System.Windows.Forms.MonthCalendar();
            this.btnFechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // calendario
            // 
            this.calendario.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.calendario.Location = new System.Drawing.Point(12, 12);
            this.calendario.Name = "calendario";
            this.calendario.TabIndex = 0;
            // 
            // btnFechar
            // 
            this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnFechar.Location = new System.Drawing.Point(377, 186);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 23);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            // 
            // frmCalendario
            // 
            this.AcceptButton = this.btnFechar;
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.CancelButton = this.btnFechar;
            this.ClientSize = new System.Drawing.Size(464, 221);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.calendario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalendario";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calendário";
            this.ResumeLayout(false);
        }
    }
}
