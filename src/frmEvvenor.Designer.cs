namespace Estacao
{
	partial class frmEvvenor : global::Estacao.GradientForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel painelFiltro;
		private SourceGrid.Grid grade;
        private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ErrorProvider erro;
		internal Omarslvd.Windows.Forms.SuperToolTip dica;
		public System.Windows.Forms.Timer timer;
		private RibbonStyle.RibbonMenuButton lstEstado;
		private System.Windows.Forms.ContextMenuStrip menuEstado;
		public System.Windows.Forms.Timer animacao;
		private mRibbon.RibbonButton btnSobre;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            painelFiltro = new System.Windows.Forms.Panel();
            btnSobre = new mRibbon.RibbonButton();
            lstEstado = new RibbonStyle.RibbonMenuButton();
            menuEstado = new System.Windows.Forms.ContextMenuStrip(components);
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            grade = new SourceGrid.Grid();
            erro = new System.Windows.Forms.ErrorProvider(components);
            dica = new Omarslvd.Windows.Forms.SuperToolTip();
            timer = new System.Windows.Forms.Timer(components);
            animacao = new System.Windows.Forms.Timer(components);
            painelFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)erro).BeginInit();
            SuspendLayout();
            // 
            // painelFiltro
            // 
            painelFiltro.Controls.Add(btnSobre);
            painelFiltro.Controls.Add(lstEstado);
            painelFiltro.Controls.Add(label4);
            painelFiltro.Controls.Add(label3);
            painelFiltro.Controls.Add(label5);
            painelFiltro.Controls.Add(label2);
            painelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            painelFiltro.Location = new System.Drawing.Point(0, 0);
            painelFiltro.Name = "painelFiltro";
            painelFiltro.Size = new System.Drawing.Size(822, 61);
            painelFiltro.TabIndex = 0;
            // 
            // btnSobre
            // 
            btnSobre.BackColor = System.Drawing.Color.Transparent;
            btnSobre.Image = Properties.Resources.busca_peq;
            btnSobre.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSobre.IsFlat = true;
            btnSobre.IsPressed = false;
            btnSobre.Location = new System.Drawing.Point(214, 16);
            btnSobre.Margin = new System.Windows.Forms.Padding(1);
            btnSobre.Name = "btnSobre";
            btnSobre.Padding = new System.Windows.Forms.Padding(2);
            btnSobre.Size = new System.Drawing.Size(44, 19);
            btnSobre.TabIndex = 27;
            btnSobre.Text = "Ver";
            btnSobre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSobre.Visible = false;
            btnSobre.Click += new System.EventHandler(lstEstado_Click);
            // 
            // lstEstado
            // 
            lstEstado.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.down;
            lstEstado.BackColor = System.Drawing.Color.Transparent;
            lstEstado.ColorBase = System.Drawing.Color.FromArgb(186, 209, 240);
            lstEstado.ColorBaseStroke = System.Drawing.Color.FromArgb(152, 187, 213);
            lstEstado.ColorOn = System.Drawing.Color.FromArgb(255, 214, 78);
            lstEstado.ColorOnStroke = System.Drawing.Color.FromArgb(196, 177, 118);
            lstEstado.ColorPress = System.Drawing.Color.FromArgb(255, 128, 0);
            lstEstado.ColorPressStroke = System.Drawing.Color.FromArgb(128, 64, 0);
            lstEstado.ContextMenuStrip = menuEstado;
            lstEstado.FadingSpeed = 20;
            lstEstado.FlatAppearance.BorderSize = 0;
            lstEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lstEstado.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lstEstado.ForeColor = System.Drawing.Color.DarkBlue;
            lstEstado.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.left;
            lstEstado.Image = Properties.Resources.folder;
            lstEstado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lstEstado.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.left;
            lstEstado.ImageOffset = 2;
            lstEstado.IsPressed = false;
            lstEstado.KeepPress = false;
            lstEstado.Location = new System.Drawing.Point(12, 13);
            lstEstado.MaxImageSize = new System.Drawing.Point(0, 0);
            lstEstado.MenuPos = new System.Drawing.Point(0, 0);
            lstEstado.Name = "lstEstado";
            lstEstado.Radius = 4;
            lstEstado.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.automatic;
            lstEstado.Size = new System.Drawing.Size(186, 24);
            lstEstado.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.left;
            lstEstado.SplitDistance = 14;
            dica.SetSuperToolTipText(lstEstado, "Clique na seta para selecionar um estado\r\nClique no texto para ler o agroresumo.");
            dica.SetSuperToolTipTitle(lstEstado, "Locais");
            lstEstado.TabIndex = 3;
            lstEstado.Text = "Locais";
            lstEstado.Title = "";
            dica.SetToolTip(lstEstado, "Clique na seta para selecionar um estado");
            lstEstado.UseVisualStyleBackColor = true;
            lstEstado.Visible = false;
            lstEstado.Click += new System.EventHandler(lstEstado_Click);
            // 
            // menuEstado
            // 
            menuEstado.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            menuEstado.Font = new System.Drawing.Font("Segoe UI", 9F);
            menuEstado.Name = "menuEstado";
            menuEstado.Size = new System.Drawing.Size(61, 4);
            menuEstado.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(menuEstado_ItemClicked);
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Red;
            label4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.White;
            label4.Location = new System.Drawing.Point(577, 32);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(70, 20);
            label4.TabIndex = 2;
            label4.Text = "Queda";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Green;
            label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new System.Drawing.Point(425, 32);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(70, 20);
            label3.TabIndex = 1;
            label3.Text = "Alta";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.Navy;
            label5.Location = new System.Drawing.Point(425, 13);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(49, 13);
            label5.TabIndex = 9;
            label5.Text = "Legenda";
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Navy;
            label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(501, 32);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 20);
            label2.TabIndex = 0;
            label2.Text = "Estável";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grade
            // 
            grade.BackColor = System.Drawing.Color.Transparent;
            grade.Dock = System.Windows.Forms.DockStyle.Fill;
            grade.Location = new System.Drawing.Point(0, 61);
            grade.Name = "grade";
            grade.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            grade.SelectionMode = SourceGrid.GridSelectionMode.Row;
            grade.Size = new System.Drawing.Size(822, 503);
            grade.TabIndex = 24;
            grade.TabStop = true;
            grade.ToolTipText = "";
            // 
            // erro
            // 
            erro.ContainerControl = this;
            // 
            // dica
            // 
            dica.BackColor = System.Drawing.Color.FromArgb(102, 144, 234);
            dica.ForeColor = System.Drawing.Color.White;
            dica.StripAmpersands = true;
            // 
            // timer
            // 
            timer.Interval = 60000;
            timer.Tick += new System.EventHandler(timer_Tick);
            // 
            // animacao
            // 
            animacao.Interval = 2000;
            animacao.Tick += new System.EventHandler(animacao_Tick);
            // 
            // frmEvvenor
            // 
            Angle = 90;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            ClientSize = new System.Drawing.Size(822, 564);
            Controls.Add(grade);
            Controls.Add(painelFiltro);
            this.Name = "frmEvvenor";
            this.Text = "Agroresumo";
            Activated += new System.EventHandler(frmEvvenor_Activated);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmEvvenor_FormClosing);
            Load += new System.EventHandler(frmEvvenor_Load);
            painelFiltro.ResumeLayout(false);
            painelFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)erro).EndInit();
            ResumeLayout(false);
		}
		#endregion
    }
}
