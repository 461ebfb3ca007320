/*
 * Builds the wizard page where the user picks whether the market chart is shown at startup, and
 * whether it opens at random or filtered by one commodity and state. The constructor loads the
 * commodity table once into dt and restores the choices saved in config.Default. Picking a
 * commodity filters that table to fill the state list. Leaving the page checks that filter mode
 * has a real commodity. Step7.OnFinish later reads the exibir, filtrar, commodity and uf
 * properties.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Estacao.Properties;
using TSWizards;

#endregion

namespace Estacao.Minha_Estacao
{
  public class Step4 : BaseStep
  {
    /// <summary>
    /// Commodity table shared by the constructor and lstCom_SelectedIndexChanged. Column 1 holds
    /// the display name, and the columns nome, temuf and uf drive the state list.
    /// </summary>
    private DataTable dt = new DataTable();
    private System.ComponentModel.IContainer components = null;

    public Step4()
    {
      InitializeComponent();
      chkExibir.Checked = config.Default.exibirGrafico;
      // Disabled before the radio buttons are set, so that checking opcFiltroPlanilha on the next
      // lines fires its CheckedChanged handler and enables the group only in filter mode.
      grupo.Enabled = false;
      opcAleatoria.Checked = !config.Default.graficoFiltrar;
      opcFiltroPlanilha.Checked = config.Default.graficoFiltrar;
      dt = funcoes.getCommodity();
      lstCom.Items.Clear();
      // Index 0 is the no-commodity placeholder, so list index k maps to dt row k-1.
      lstCom.Items.Add("(Nenhum)");
      foreach( DataRow linha in dt.Rows ) lstCom.Items.Add(linha[1].ToString());
      // Fires lstCom_SelectedIndexChanged, which empties and disables the state list.
      lstCom.SelectedIndex = 0;
      if ( config.Default.graficoFiltrar )
      {
        // Selects the saved commodity by its text, which refills lstUf before the next line picks
        // the saved state.
        lstCom.Text = config.Default.graficoCom;
        // Only a two-character state code is restored.
        if ( config.Default.graficoUf.Length == 2 ) lstUf.Text = config.Default.graficoUf;
      }
    }

    protected override void Dispose( bool disposing )
    {
      if ( disposing )
      {
        if ( components != null )
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.opcAleatoria = new System.Windows.Forms.RadioButton();
        this.opcFiltroPlanilha = new System.Windows.Forms.RadioButton();
        this.lblCommodity = new System.Windows.Forms.Label();
        this.lblUf = new System.Windows.Forms.Label();
        this.lstCom = new System.Windows.Forms.ComboBox();
        this.lstUf = new System.Windows.Forms.ComboBox();
        this.grupo = new System.Windows.Forms.GroupBox();
        this.chkExibir = new System.Windows.Forms.CheckBox();
        this.erro = new System.Windows.Forms.ErrorProvider(this.components);
        this.helpProvider1 = new System.Windows.Forms.HelpProvider();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.grupo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
        this.SuspendLayout();
        // 
        // Description
        // 
        this.Description.Text = "Indique a situação em que a planilha fará a leitura.";
        // 
        // opcAleatoria
        // 
        this.opcAleatoria.AutoSize = true;
        this.opcAleatoria.BackColor = System.Drawing.Color.Transparent;
        this.opcAleatoria.Checked = true;
        this.opcAleatoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.opcAleatoria.Location = new System.Drawing.Point(48, 33);
        this.opcAleatoria.Name = "opcAleatoria";
        this.opcAleatoria.Size = new System.Drawing.Size(188, 17);
        this.opcAleatoria.TabIndex = 1;
        this.opcAleatoria.TabStop = true;
        this.opcAleatoria.Text = "Desejo planilha e gráfico &aleatórios";
        this.opcAleatoria.UseVisualStyleBackColor = false;
        // 
        // opcFiltroPlanilha
        // 
        this.opcFiltroPlanilha.AutoSize = true;
        this.opcFiltroPlanilha.BackColor = System.Drawing.Color.Transparent;
        this.opcFiltroPlanilha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.opcFiltroPlanilha.Location = new System.Drawing.Point(48, 62);
        this.opcFiltroPlanilha.Name = "opcFiltroPlanilha";
        this.opcFiltroPlanilha.Size = new System.Drawing.Size(120, 17);
        this.opcFiltroPlanilha.TabIndex = 2;
        this.opcFiltroPlanilha.Text = "Planilha e gráfico de";
        this.opcFiltroPlanilha.UseVisualStyleBackColor = false;
        this.opcFiltroPlanilha.CheckedChanged += new System.EventHandler(this.opcFiltroPlanilha_CheckedChanged);
        // 
        // lblCommodity
        // 
        this.lblCommodity.AutoSize = true;
        this.lblCommodity.Location = new System.Drawing.Point(6, 32);
        this.lblCommodity.Name = "lblCommodity";
        this.lblCommodity.Size = new System.Drawing.Size(58, 13);
        this.lblCommodity.TabIndex = 3;
        this.lblCommodity.Text = "Commodity";
        // 
        // lblUf
        // 
        this.lblUf.AutoSize = true;
        this.lblUf.Location = new System.Drawing.Point(6, 59);
        this.lblUf.Name = "lblUf";
        this.lblUf.Size = new System.Drawing.Size(24, 13);
        this.lblUf.TabIndex = 4;
        this.lblUf.Text = "UF:";
        // 
        // lstCom
        // 
        this.lstCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.lstCom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.lstCom.FormattingEnabled = true;
        this.lstCom.Location = new System.Drawing.Point(70, 29);
        this.lstCom.Name = "lstCom";
        this.lstCom.Size = new System.Drawing.Size(220, 21);
        this.lstCom.TabIndex = 5;
        this.lstCom.SelectedIndexChanged += new System.EventHandler(this.lstCom_SelectedIndexChanged);
        // 
        // lstUf
        // 
        this.lstUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.lstUf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.lstUf.FormattingEnabled = true;
        this.lstUf.Location = new System.Drawing.Point(70, 56);
        this.lstUf.Name = "lstUf";
        this.lstUf.Size = new System.Drawing.Size(80, 21);
        this.lstUf.TabIndex = 6;
        // 
        // grupo
        // 
        this.grupo.AutoSize = true;
        this.grupo.Controls.Add(this.lstUf);
        this.grupo.Controls.Add(this.lstCom);
        this.grupo.Controls.Add(this.lblCommodity);
        this.grupo.Controls.Add(this.lblUf);
        this.grupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.grupo.Location = new System.Drawing.Point(48, 85);
        this.grupo.Name = "grupo";
        this.grupo.Size = new System.Drawing.Size(380, 107);
        this.grupo.TabIndex = 7;
        this.grupo.TabStop = false;
        // 
        // chkExibir
        // 
        this.chkExibir.BackColor = System.Drawing.Color.Transparent;
        this.chkExibir.Checked = true;
        this.chkExibir.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkExibir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.chkExibir.Location = new System.Drawing.Point(24, 0);
        this.chkExibir.Name = "chkExibir";
        this.chkExibir.Size = new System.Drawing.Size(253, 24);
        this.chkExibir.TabIndex = 8;
        this.chkExibir.Text = "E&xibir Análise Gráfica ao iniciar.";
        this.chkExibir.UseVisualStyleBackColor = false;
        this.chkExibir.CheckedChanged += new System.EventHandler(this.chkExibir_CheckedChanged);
        // 
        // erro
        // 
        this.erro.ContainerControl = this;
        // 
        // Step4
        // 
        this.Controls.Add(this.chkExibir);
        this.Controls.Add(this.opcAleatoria);
        this.Controls.Add(this.opcFiltroPlanilha);
        this.Controls.Add(this.grupo);
        this.Logo = global::Estacao.Properties.Resources.wizardSideLogo;
        this.Name = "Step4";
        this.NextStep = "Step5";
        this.PreviousStep = "Step3";
        this.StepDescription = "Indique a situação em que a planilha fará a leitura.";
        this.StepTitle = "Análise de Mercado";
        this.ShowStep += new TSWizards.ShowStepEventHandler(this.Step4_ShowStep);
        this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.Step4_ValidateStep);
        this.Controls.SetChildIndex(this.grupo, 0);
        this.Controls.SetChildIndex(this.opcFiltroPlanilha, 0);
        this.Controls.SetChildIndex(this.opcAleatoria, 0);
        this.Controls.SetChildIndex(this.Description, 0);
        this.Controls.SetChildIndex(this.chkExibir, 0);
        this.grupo.ResumeLayout(false);
        this.grupo.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #region Controles
    private RadioButton opcAleatoria;
    private RadioButton opcFiltroPlanilha;
    private Label lblCommodity;
    private Label lblUf;
    private System.Windows.Forms.ComboBox lstCom;
    private ComboBox lstUf;
    private GroupBox grupo;
    private CheckBox chkExibir;
    private ErrorProvider erro;
    private HelpProvider helpProvider1;
    private ToolTip toolTip1;
    #endregion

    private void Step4_ShowStep(object sender, ShowStepEventArgs e)
    {
    }

    private void lstCom_SelectedIndexChanged(object sender, EventArgs e)
    {
      lstUf.Enabled = false;
      lstUf.Items.Clear();
      // Index 0 is the placeholder, so it leaves the state list empty and disabled.
      if ( lstCom.SelectedIndex > 0 )
      {
        var nome = lstCom.Text;
        lstUf.Items.Clear();
        var dv = dt.DefaultView;
        dv.Sort = "nome";
        // Quotes are doubled for the filter expression, so a name like D'Oeste becomes 'D''Oeste'.
        // With no wildcard, like matches the exact name.
        dv.RowFilter = "nome like '" + nome.Replace("'", "''") + "'";
        if ( dv[0]["temuf"].ToString() == "True" )
        {
          // The uf column is semicolon-separated, so "SP;PR" adds two entries.
          var ufs = dv[0]["uf"].ToString().Split(';');
          foreach ( var uf in ufs ) lstUf.Items.Add(uf);
          if ( lstUf.Items.Count > 0 )
          {
            lstUf.SelectedIndex = 0;
            lstUf.Enabled      = true;
          }
        }
        lstUf.Focus();
      }
    }

    private void opcFiltroPlanilha_CheckedChanged(object sender, EventArgs e)
    {
      grupo.Enabled = opcFiltroPlanilha.Checked;
    }

    private void chkExibir_CheckedChanged(object sender, EventArgs e)
    {
      // Clearing the box disables every chart option, including the radio buttons.
      lblCommodity.Enabled  = chkExibir.Checked;
      lblUf.Enabled         = chkExibir.Checked;
      lstUf.Enabled         = chkExibir.Checked;
      lstCom.Enabled        = chkExibir.Checked;
      opcAleatoria.Enabled  = chkExibir.Checked;
      opcFiltroPlanilha.Enabled = chkExibir.Checked;
    }

    public bool exibir { get { return chkExibir.Checked; } }

    public bool filtrar { get { return opcFiltroPlanilha.Checked; } }

    /// <summary>
    /// Returns "(Nenhum)" when the placeholder is selected.
    /// </summary>
    public string commodity { get { return lstCom.SelectedItem.ToString(); } }

    public string uf
    {
      get
      {
        var texto = lstUf.SelectedItem == null
                        ? ""
                        : lstUf.SelectedItem.ToString();
        return texto;
      }
    }

    private void Step4_ValidateStep(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Filter mode with the placeholder selected. Yes keeps the user on the page and marks
      // lstCom. No clears the mark and falls back to random mode, so the wizard moves on.
      if ( opcFiltroPlanilha.Checked && lstCom.SelectedIndex == 0 )
      {
        var m =
            "Você não adicionou nenhuma commodity para utilizar o filtro.\r\nDeseja fazer isso agora?";
        if ( MessageBox.Show(m, @"Filtro", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() ==
            "Yes" )
        {
          erro.SetError(lstCom, "Selecione uma commodity.");
          e.Cancel = true;
        }
        else
        {
          erro.SetError(lstCom, "");
          opcAleatoria.Checked = true;
        }
      }
    }
  }
}
