/*
 * Asks for the period an analysis covers, either as a preset chosen from a list or as a start and
 * end date the user picks. The two radio buttons switch which panel is enabled. Picking a preset
 * sets the end to today and counts the start back from it. Changing the start raises the end's
 * minimum, and the end itself if needed. On leaving the step, validation refuses "(Nenhum)" or a
 * start after the end, and the two getters expose the range.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SourceGrid.Cells.Editors;
using SourceGrid.Cells.Views;
using SourceGrid.Cells.Controllers;
using DevAge.Drawing;
using DevAge.Drawing.VisualElements;
using SourceGrid.Cells;
using System.Xml.Serialization;

namespace Estacao.NovaPlanilha
{
	/// <summary>
	/// Summary description for Step2.
	/// </summary>
	public class Step2 : TSWizards.BaseStep
	{
		
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ColorDialog cxCor;
		private SourceGrid.Cells.Views.Cell[] padraoCom;
		/// <summary>
		/// Shows validation messages beside the list and pickers; a message stays until it is set
		/// back to an empty string.
		/// </summary>
		private System.Windows.Forms.ErrorProvider erro;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel painelOpc1;
		private System.Windows.Forms.Label lblPeriodo;
		private System.Windows.Forms.ComboBox lstPeriodo;
		private System.Windows.Forms.RadioButton opc1;
		private System.Windows.Forms.RadioButton opc2;
		private System.Windows.Forms.Panel painelOpc2;
		private System.Windows.Forms.DateTimePicker dtFinal;
		private System.Windows.Forms.DateTimePicker dtInicial;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private SourceGrid.Cells.Views.Cell[] padraoCor;

		public Step2()
		{
			Cursor = Cursors.WaitCursor;
			InitializeComponent();

			

			SideBarLogo =
				new System.Drawing.Bitmap( typeof( Step1 ), "graficoicone.jpg" );

			// Runs after InitializeComponent, so this image replaces the Logo resource assigned
			// there.
			Logo = 
				new System.Drawing.Bitmap( typeof( Step1 ), "graficoicone.jpg" );

			SourceGrid.Cells.Views.Cell padrao1 = new SourceGrid.Cells.Views.Cell();
			padrao1.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
			padrao1.BackColor = System.Drawing.Color.SteelBlue;
			padrao1.ForeColor = System.Drawing.Color.White;
			padrao1.TextAlignment =
				DevAge.Drawing.ContentAlignment.MiddleCenter;

			SourceGrid.Cells.Views.Cell padrao2 = new SourceGrid.Cells.Views.Cell();
			padrao2.Border = DevAge.Drawing.RectangleBorder.NoBorder;
			padrao2.BackColor = System.Drawing.Color.LightGray;
			padrao2.TextAlignment =
				DevAge.Drawing.ContentAlignment.MiddleCenter;

			SourceGrid.Cells.Views.Cell padrao3 = new SourceGrid.Cells.Views.Cell();
			padrao3.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
			padrao3.BackColor = System.Drawing.Color.White;
			padrao3.ForeColor = System.Drawing.Color.Black;
			padrao3.TextAlignment =
				DevAge.Drawing.ContentAlignment.MiddleCenter;

			SourceGrid.Cells.Views.Cell padrao4 = new SourceGrid.Cells.Views.Cell();
			padrao4.Border = DevAge.Drawing.RectangleBorder.RectangleBlack1Width;
			padrao4.BackColor = System.Drawing.Color.White;
			padrao4.ForeColor = System.Drawing.Color.Black;
			padrao4.TextAlignment =
				DevAge.Drawing.ContentAlignment.MiddleCenter;
			
			// Selecting "(Nenhum)" here already fires lstPeriodo_SelectedIndexChanged, which sets
			// the end to today and leaves the start at its designer value.
			lstPeriodo.SelectedIndex = 0;

			// Day and month are both 1, so the parse gives January 1, 2002 whatever the culture's
			// date order.
			dtInicial.MinDate = System.DateTime.Parse("1/1/2002");
			// The maximum is the moment of construction, so neither picker accepts a future date;
			// Step2_Load sets these bounds again when the step loads.
			dtInicial.MaxDate = System.DateTime.Now;
			dtFinal.MinDate = System.DateTime.Parse("1/1/2002");
			dtFinal.MaxDate = System.DateTime.Now;

			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cxCor = new System.Windows.Forms.ColorDialog();
			this.erro = new System.Windows.Forms.ErrorProvider(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.lstPeriodo = new System.Windows.Forms.ComboBox();
			this.dtFinal = new System.Windows.Forms.DateTimePicker();
			this.dtInicial = new System.Windows.Forms.DateTimePicker();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.painelOpc1 = new System.Windows.Forms.Panel();
			this.lblPeriodo = new System.Windows.Forms.Label();
			this.opc1 = new System.Windows.Forms.RadioButton();
			this.opc2 = new System.Windows.Forms.RadioButton();
			this.painelOpc2 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
			this.painelOpc1.SuspendLayout();
			this.painelOpc2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Description
			// 
			this.Description.Text = "Indique o período que a análise vai abranger.";
			// 
			// erro
			// 
			this.erro.ContainerControl = this;
			// 
			// lstPeriodo
			// 
			this.lstPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstPeriodo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpString(this.lstPeriodo, "Selecione um período.");
			this.lstPeriodo.ItemHeight = 13;
			this.lstPeriodo.Items.AddRange(new object[] {
															"(Nenhum)",
															"Semanal",
															"Quinzenal",
															"Mensal",
															"Bimestral",
															"Semestral",
															"Anual"});
			this.lstPeriodo.Location = new System.Drawing.Point(54, 4);
			this.lstPeriodo.Name = "lstPeriodo";
			this.helpProvider1.SetShowHelp(this.lstPeriodo, true);
			this.lstPeriodo.Size = new System.Drawing.Size(140, 21);
			this.lstPeriodo.TabIndex = 2;
			this.toolTip1.SetToolTip(this.lstPeriodo, "Período");
			this.lstPeriodo.SelectedIndexChanged += new System.EventHandler(this.lstPeriodo_SelectedIndexChanged);
			// 
			// dtFinal
			// 
			this.dtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.helpProvider1.SetHelpString(this.dtFinal, "Selecione a data final.");
			this.dtFinal.Location = new System.Drawing.Point(212, 4);
			this.dtFinal.Name = "dtFinal";
			this.helpProvider1.SetShowHelp(this.dtFinal, true);
			this.dtFinal.Size = new System.Drawing.Size(144, 20);
			this.dtFinal.TabIndex = 7;
			this.toolTip1.SetToolTip(this.dtFinal, "Data final");
			this.dtFinal.ValueChanged += new System.EventHandler(this.dtFinal_ValueChanged);
			// 
			// dtInicial
			// 
			this.dtInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.helpProvider1.SetHelpString(this.dtInicial, "Selecione a data inicial.");
			this.dtInicial.Location = new System.Drawing.Point(32, 4);
			this.dtInicial.Name = "dtInicial";
			this.helpProvider1.SetShowHelp(this.dtInicial, true);
			this.dtInicial.Size = new System.Drawing.Size(144, 20);
			this.dtInicial.TabIndex = 5;
			this.toolTip1.SetToolTip(this.dtInicial, "Data inicial");
			this.dtInicial.Value = new System.DateTime(2002, 1, 1, 0, 0, 0, 0);
			this.dtInicial.ValueChanged += new System.EventHandler(this.dtInicial_ValueChanged);
			// 
			// painelOpc1
			// 
			this.painelOpc1.BackColor = System.Drawing.Color.Transparent;
			this.painelOpc1.Controls.Add(this.lblPeriodo);
			this.painelOpc1.Controls.Add(this.lstPeriodo);
			this.painelOpc1.Location = new System.Drawing.Point(48, 32);
			this.painelOpc1.Name = "painelOpc1";
			this.painelOpc1.Size = new System.Drawing.Size(362, 40);
			this.painelOpc1.TabIndex = 39;
			// 
			// lblPeriodo
			// 
			this.lblPeriodo.AutoSize = true;
			this.lblPeriodo.BackColor = System.Drawing.Color.Transparent;
			this.lblPeriodo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPeriodo.Location = new System.Drawing.Point(0, 8);
			this.lblPeriodo.Name = "lblPeriodo";
			this.lblPeriodo.Size = new System.Drawing.Size(48, 13);
			this.lblPeriodo.TabIndex = 1;
			this.lblPeriodo.Text = "&Período:";
			// 
			// opc1
			// 
			this.opc1.BackColor = System.Drawing.Color.Transparent;
			this.opc1.Checked = true;
			this.opc1.Location = new System.Drawing.Point(24, 0);
			this.opc1.Name = "opc1";
			this.opc1.Size = new System.Drawing.Size(96, 24);
			this.opc1.TabIndex = 36;
			this.opc1.TabStop = true;
			this.opc1.Text = "&Pré-definido";
			this.opc1.UseVisualStyleBackColor = false;
			this.opc1.CheckedChanged += new System.EventHandler(this.opc1_CheckedChanged);
			// 
			// opc2
			// 
			this.opc2.BackColor = System.Drawing.Color.Transparent;
			this.opc2.Location = new System.Drawing.Point(24, 91);
			this.opc2.Name = "opc2";
			this.opc2.Size = new System.Drawing.Size(160, 24);
			this.opc2.TabIndex = 37;
			this.opc2.Text = "&Definido pelo usuário";
			this.opc2.UseVisualStyleBackColor = false;
			// 
			// painelOpc2
			// 
			this.painelOpc2.BackColor = System.Drawing.Color.Transparent;
			this.painelOpc2.Controls.Add(this.dtFinal);
			this.painelOpc2.Controls.Add(this.dtInicial);
			this.painelOpc2.Controls.Add(this.label1);
			this.painelOpc2.Controls.Add(this.label4);
			this.painelOpc2.Enabled = false;
			this.painelOpc2.Location = new System.Drawing.Point(48, 115);
			this.painelOpc2.Name = "painelOpc2";
			this.painelOpc2.Size = new System.Drawing.Size(362, 33);
			this.painelOpc2.TabIndex = 38;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(0, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(21, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "&De";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label4.Location = new System.Drawing.Point(180, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(23, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "A&té";
			// 
			// Step2
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(228)), ((System.Byte)(234)), ((System.Byte)(247)));
			this.Controls.Add(this.painelOpc1);
			this.Controls.Add(this.opc1);
			this.Controls.Add(this.opc2);
			this.Controls.Add(this.painelOpc2);
			this.Logo = global::Estacao.Properties.Resources.wizardSideLogo;
			this.Name = "Step2";
			this.NextStep = "Step3";
			this.PreviousStep = "Step1";
			this.StepDescription = "Indique o período que a análise vai abranger.";
			this.StepTitle = "Período de Análise";
			this.ShowStep += new TSWizards.ShowStepEventHandler(this.Step2_ShowStep);
			this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.Step2_ValidateStep);
			this.Load += new System.EventHandler(this.Step2_Load);
			this.Controls.SetChildIndex(this.Description, 0);
			this.Controls.SetChildIndex(this.painelOpc2, 0);
			this.Controls.SetChildIndex(this.opc2, 0);
			this.Controls.SetChildIndex(this.opc1, 0);
			this.Controls.SetChildIndex(this.painelOpc1, 0);
			((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
			this.painelOpc1.ResumeLayout(false);
			this.painelOpc1.PerformLayout();
			this.painelOpc2.ResumeLayout(false);
			this.painelOpc2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void Step2_ShowStep(object sender, TSWizards.ShowStepEventArgs e)
		{

		}

		/// <summary>
		/// Returns the picker value as is, which can carry a time of day, such as the start set in
		/// Step2_Load from the current time.
		/// </summary>
		public DateTime getDataInicial
		{
			get { return dtInicial.Value; }
		}
		public DateTime getDataFinal
		{
			get { return dtFinal.Value; }
		}

		private void Step2_ValidateStep(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only the preset option is checked; with the user-defined option the step is accepted
			// whatever the dates.
			if(opc1.Checked)
			{
				// Index 0 is "(Nenhum)", which sets no start, so it is refused and the wizard
				// stays on this step.
				if(lstPeriodo.SelectedIndex == 0)
				{
					erro.SetError(lstPeriodo, "Selecione um Período válido!");
					e.Cancel = true;
				}
				else if(dtInicial.Value > dtFinal.Value)
				{
					erro.SetError(dtFinal, "Selecione uma data inicial menor!");
					e.Cancel = true;
				}
				else
				{
					erro.SetError(lstPeriodo, "");
					erro.SetError(dtFinal, "");
					erro.SetError(dtInicial, "");
				}
			}
		}

		private void opc1_CheckedChanged(object sender, System.EventArgs e)
		{
			// The handler runs when opc1 is checked and when it is unchecked, so choosing opc2
			// also switches the panels.
			painelOpc1.Enabled = opc1.Checked;
			painelOpc2.Enabled = !opc1.Checked;
		}

		private void lstPeriodo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			erro.SetError(lstPeriodo, "");
			try
			{
				// The end's minimum is the start's day, never after today, so this assignment
				// fits.
				dtFinal.Value = System.DateTime.Today;

				// Semanal goes back six days, so with today as the 15th the start is the 9th:
				// seven days counting both ends; Quinzenal gives fifteen. AddMonths takes the
				// month's last day when the day does not exist, so Mensal on a 31st can land on
				// the 30th or earlier.
				switch(lstPeriodo.SelectedIndex)
				{
					case 1:
						dtInicial.Value = System.DateTime.Today.AddDays(-6);
						break;
					case 2:
						dtInicial.Value = System.DateTime.Today.AddDays(-14);
						break;
					case 3:
						dtInicial.Value = System.DateTime.Today.AddMonths(-1);
						break;
					case 4:
						dtInicial.Value = System.DateTime.Today.AddMonths(-2);
						break;
					case 5:
						dtInicial.Value = System.DateTime.Today.AddMonths(-6);
						break;
					case 6:
						dtInicial.Value = System.DateTime.Today.AddYears(-1);
						break;
				}
			}
			catch(ArgumentException ae)
			{
				// A value outside a picker's MinDate..MaxDate raises ArgumentOutOfRangeException,
				// a kind of ArgumentException, which is caught here and shown.
				MessageBox.Show("Nova planilha\n\nErro:" + ae.ToString() + "\n\nDescrição:" + ae.Message,
					"RN Estacao Erro",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}	
		}

		private void dtInicial_ValueChanged(object sender, System.EventArgs e)
		{
			// The day, not its time: a preset period ends at midnight today, even after a custom
			// start today that carries the time of day.
			dtFinal.MinDate = dtInicial.Value.Date;
			if(dtInicial.Value > dtFinal.Value)
			{
				// Moving the start past the end drags the end to the same value.
				dtFinal.Value = dtInicial.Value;
			}
		}

		private void dtFinal_ValueChanged(object sender, System.EventArgs e)
		{
		}

		private void Step2_Load(object sender, System.EventArgs e)
		{
			dtInicial.MinDate = System.DateTime.Parse("01/01/2002");
			dtInicial.MaxDate = System.DateTime.Now;
			// Setting the start fires dtInicial_ValueChanged, which lowers dtFinal's minimum to
			// six days ago.
			dtInicial.Value = System.DateTime.Now.AddDays(-6);
			dtFinal.MinDate = System.DateTime.Parse("01/01/2002");
			dtFinal.MaxDate = System.DateTime.Now;
		}

	}
}
