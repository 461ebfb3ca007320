/*
 * Weather page where the user picks a state and city and the charts to show, forecast and rain
 * history. The constructor fills lstRegiao with state names and selects the first one. That fires
 * lstRegiao_SelectedIndexChanged, which loads tabCidades once and binds lstCidade to that state's
 * cities. Saved settings then preselect the state, city and charts. The read-only properties
 * expose the choices, with cidade as "city-UF".
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Estacao.Minha_Estacao {
	public class Step3 : TSWizards.BaseStep
	{
		private System.Windows.Forms.ComboBox lstCidade;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox lstRegiao;
		private DataTable tabCidades;
		private System.Windows.Forms.GroupBox grupo;
		private System.Windows.Forms.CheckBox chkExibir;
		private System.Windows.Forms.CheckBox chkPrevisao;
		private System.Windows.Forms.CheckBox chkHistorico;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ErrorProvider erro;
		private System.Windows.Forms.ToolTip toolTip1;

		private System.ComponentModel.IContainer components = null;

		public Step3()
		{
			InitializeComponent();
			string[,] estados = funcoes.listarEstados();
			lstRegiao.Items.Clear();
			// estados has two columns, so Length/2 is its row count; 27 rows give a Length of 54.
			// Column 0 is checked against "PG" and column 1, the name, is listed.
			for (int g = 0; g < (estados.Length/2); g++) {
				if (!estados[g, 0].Equals("PG"))
					lstRegiao.Items.Add(estados[g, 1]);
			}
			// This fires lstRegiao_SelectedIndexChanged, which creates tabCidades. The DefaultView
			// read below depends on it.
			lstRegiao.SelectedIndex = 0;
			if (Estacao.config.Default.climaHistorico || Estacao.config.Default.climaPrevisao) {
				// The cidade getter stores climaCidade as city-UF. Part [0] is the city and part
				// [1] is the UF, after the last '-' (a city such as Xique-Xique has its own).
				string cidadeSalva = Estacao.config.Default.climaCidade;
				// For "Xique-Xique-BA", traco is 11, which gives the parts "Xique-Xique" and "BA".
				int traco = cidadeSalva.LastIndexOf('-');
				string[] cidadeUF = { cidadeSalva.Substring(0, traco), cidadeSalva.Substring(traco + 1) };
				DataView aux = this.tabCidades.DefaultView;
				// Selecting the saved state refilters the bound view to its UF, so the saved city
				// can be found when the next lines set lstCidade.Text.
				lstRegiao.Text = funcoes.uf2estado(cidadeUF[1]);
				lstCidade.DataSource = aux;
				lstCidade.DisplayMember = "Nome";
				lstCidade.Text = cidadeUF[0];
				chkHistorico.Checked = Estacao.config.Default.climaHistorico;
				chkPrevisao.Checked = Estacao.config.Default.climaPrevisao;
				chkExibir.Checked = true;
			} else {
				chkExibir.Checked = false;
			}
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lstCidade = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lstRegiao = new System.Windows.Forms.ComboBox();
			this.grupo = new System.Windows.Forms.GroupBox();
			this.chkExibir = new System.Windows.Forms.CheckBox();
			this.chkPrevisao = new System.Windows.Forms.CheckBox();
			this.chkHistorico = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.erro = new System.Windows.Forms.ErrorProvider(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.grupo.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
			this.SuspendLayout();
			// 
			// Description
			// 
			this.Description.Text = "veja as previsão do tempo para sua cidade.";
			// 
			// lstCidade
			// 
			this.lstCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstCidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lstCidade.FormattingEnabled = true;
			this.lstCidade.Location = new System.Drawing.Point(58, 54);
			this.lstCidade.Name = "lstCidade";
			this.lstCidade.Size = new System.Drawing.Size(220, 21);
			this.lstCidade.Sorted = false;
			this.lstCidade.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 57);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Cidade:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Estado:";
			// 
			// lstRegiao
			// 
			this.lstRegiao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstRegiao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lstRegiao.FormattingEnabled = true;
			this.lstRegiao.Items.AddRange(new object[] {
            "Centro-oeste",
            "Norte",
            "Nordeste",
            "Sudeste",
            "Sul"});
			this.lstRegiao.Location = new System.Drawing.Point(58, 19);
			this.lstRegiao.Name = "lstRegiao";
			this.lstRegiao.Size = new System.Drawing.Size(220, 21);
			this.lstRegiao.TabIndex = 7;
			this.lstRegiao.SelectedIndexChanged += new System.EventHandler(this.lstRegiao_SelectedIndexChanged);
			// 
			// grupo
			// 
			this.grupo.Controls.Add(this.lstRegiao);
			this.grupo.Controls.Add(this.lstCidade);
			this.grupo.Controls.Add(this.label2);
			this.grupo.Controls.Add(this.label1);
			this.grupo.Location = new System.Drawing.Point(40, 23);
			this.grupo.Name = "grupo";
			this.grupo.Size = new System.Drawing.Size(357, 86);
			this.grupo.TabIndex = 8;
			this.grupo.TabStop = false;
			this.grupo.Text = "Região";
			// 
			// chkExibir
			// 
			this.chkExibir.AutoSize = true;
			this.chkExibir.BackColor = System.Drawing.Color.Transparent;
			this.chkExibir.Checked = true;
			this.chkExibir.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkExibir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.chkExibir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkExibir.Location = new System.Drawing.Point(24, 0);
			this.chkExibir.Name = "chkExibir";
			this.chkExibir.Size = new System.Drawing.Size(124, 17);
			this.chkExibir.TabIndex = 9;
			this.chkExibir.Text = "E&xibir Clima ao iniciar.";
			this.chkExibir.UseVisualStyleBackColor = false;
			this.chkExibir.CheckedChanged += new System.EventHandler(this.chkExibir_CheckedChanged);
			// 
			// chkPrevisao
			// 
			this.chkPrevisao.AutoSize = true;
			this.chkPrevisao.BackColor = System.Drawing.Color.Transparent;
			this.chkPrevisao.Checked = true;
			this.chkPrevisao.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPrevisao.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.chkPrevisao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkPrevisao.Location = new System.Drawing.Point(6, 19);
			this.chkPrevisao.Name = "chkPrevisao";
			this.chkPrevisao.Size = new System.Drawing.Size(111, 17);
			this.chkPrevisao.TabIndex = 10;
			this.chkPrevisao.Text = "&Previsão do tempo";
			this.chkPrevisao.UseVisualStyleBackColor = false;
			// 
			// chkHistorico
			// 
			this.chkHistorico.AutoSize = true;
			this.chkHistorico.BackColor = System.Drawing.Color.Transparent;
			this.chkHistorico.Checked = true;
			this.chkHistorico.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkHistorico.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.chkHistorico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkHistorico.Location = new System.Drawing.Point(6, 42);
			this.chkHistorico.Name = "chkHistorico";
			this.chkHistorico.Size = new System.Drawing.Size(117, 17);
			this.chkHistorico.TabIndex = 11;
			this.chkHistorico.Text = "Histórico de chuvas";
			this.chkHistorico.UseVisualStyleBackColor = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkPrevisao);
			this.groupBox1.Controls.Add(this.chkHistorico);
			this.groupBox1.Location = new System.Drawing.Point(40, 128);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(357, 76);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Tipos de gráfico de clima";
			// 
			// erro
			// 
			this.erro.ContainerControl = this;
			// 
			// Step3
			// 
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.chkExibir);
			this.Controls.Add(this.grupo);
			this.Logo = ((System.Drawing.Image)(global::Estacao.Properties.Resources.wizardSideLogo));
			this.Name = "Step3";
			this.NextStep = "Step4";
			this.PreviousStep = "Step2";
			this.StepDescription = "veja as previsão do tempo para sua cidade.";
			this.StepTitle = "Clima & Temperatura";
			this.ShowStep += new TSWizards.ShowStepEventHandler(this.Step3_ShowStep);
			this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.Step3_ValidateStep);
            this.Controls.SetChildIndex(this.Description, 0);
            this.Controls.SetChildIndex(this.grupo, 0);
            this.Controls.SetChildIndex(this.chkExibir, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.grupo.ResumeLayout(false);
            this.grupo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

		private void Step3_ShowStep(object sender, TSWizards.ShowStepEventArgs e)
		{
		}

		private void lstRegiao_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ( tabCidades == null ) {
				tabCidades = funcoes.getCidade();
			}
			DataView aux = this.tabCidades.DefaultView;
			// Keeps only rows whose UF column equals the code that estado2uf returns for the
			// chosen state name.
			aux.RowFilter = "UF = '" + funcoes.estado2uf(lstRegiao.SelectedItem.ToString()) + "'";
			// Sorted here, not by the bound combo, whose sorted items no longer match SelectedValue.
			aux.Sort = "Nome";
			lstCidade.DataSource = aux;
			lstCidade.DisplayMember = "Nome";
			lstCidade.ValueMember = "Nome";
		}

		private void chkExibir_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unchecking also clears both chart boxes, so exibirPrevisao and exibirHistorico
			// report false whenever exibir is false.
			grupo.Enabled = chkExibir.Checked;
			chkHistorico.Enabled = chkExibir.Checked;
			chkPrevisao.Enabled = chkExibir.Checked;
			if (!chkExibir.Checked) {
				chkHistorico.Checked = false;
				chkPrevisao.Checked = false;
			}
		}

		public bool exibir {
			get {
				return chkExibir.Checked;
			}
		}

		public bool exibirPrevisao {
			get {
				return chkPrevisao.Checked;
			}
		}

		public bool exibirHistorico {
			get {
				return chkHistorico.Checked;
			}
		}

		public string cidade {
			get {
				// SelectedValue is the Nome column, set as ValueMember, so this gives e.g.
				// "Xique-Xique-BA". That is the format the constructor splits at the last '-'.
				return lstCidade.SelectedValue.ToString() + "-" + funcoes.estado2uf(lstRegiao.Text);
			}
		}
		
		private void Step3_ValidateStep(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// If weather is on but no chart is ticked, the user is asked what to do. Yes cancels
			// leaving the page and flags the box. No turns weather off, which clears both charts,
			// and lets the wizard move on.
			if (chkExibir.Checked) {
				if (!(chkPrevisao.Checked || chkHistorico.Checked)) {
					string str = "Você não selecionou nenhum tipo de gráfico para exibição em Clima.\r\nDeseja fazer isso agora?";
					if (MessageBox.Show(str, "Clima", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString().Equals("Yes")) {
						erro.SetError(chkExibir, "Selecione um tipo de gráfico.");
						e.Cancel = true;
					} else {
						erro.SetError(chkExibir, "");
						chkExibir.Checked = false;
					}
				}
			}
		}
	}
}
