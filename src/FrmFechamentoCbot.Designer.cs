namespace Estacao
{
    partial class frmFechamentoCbot
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTítulo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grade = new SourceGrid.Grid();
            this.lblCotação = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTítulo
            // 
            this.lblTítulo.BackColor = System.Drawing.Color.White;
            this.lblTítulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTítulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTítulo.Location = new System.Drawing.Point(0, 0);
            this.lblTítulo.Name = "lblTítulo";
            this.lblTítulo.Size = new System.Drawing.Size(822, 24);
            this.lblTítulo.TabIndex = 0;
            this.lblTítulo.Text = "Título";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.grade);
            this.panel1.Controls.Add(this.lblCotação);
            this.panel1.Controls.Add(this.lblData);
            this.panel1.Controls.Add(this.lblTítulo);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(822, 450);
            this.panel1.TabIndex = 1;
            // 
            // grade
            // 
            this.grade.BackColor = System.Drawing.Color.Transparent;
            this.grade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grade.Location = new System.Drawing.Point(0, 69);
            this.grade.Name = "grade";
            this.grade.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.grade.SelectionMode = SourceGrid.GridSelectionMode.Cell;
            this.grade.Size = new System.Drawing.Size(822, 381);
            this.grade.TabIndex = 3;
            this.grade.TabStop = true;
            this.grade.ToolTipText = "";
            // 
            // lblCotação
            // 
            this.lblCotação.BackColor = System.Drawing.Color.White;
            this.lblCotação.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCotação.Location = new System.Drawing.Point(0, 37);
            this.lblCotação.Name = "lblCotação";
            this.lblCotação.Size = new System.Drawing.Size(822, 32);
            this.lblCotação.TabIndex = 1;
            this.lblCotação.Text = "Título";
            // 
            // lblData
            // 
            this.lblData.BackColor = System.Drawing.Color.White;
            this.lblData.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblData.Location = new System.Drawing.Point(0, 24);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(822, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Título";
            // 
            // frmFechamentoCbot
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.ClientSize = new System.Drawing.Size(826, 354);
            this.Controls.Add(this.panel1);
            this.Name = "frmFechamentoCbot";
            this.Text = "frmFechamentoCbot";
            this.Load += new System.EventHandler(this.frmFechamentoCbot_Load);
            this.Activated += new System.EventHandler(this.frmFechamentoCbot_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFechamentoCbot_FormClosing);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTítulo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblCotação;
        private SourceGrid.Grid grade;
    }
}
