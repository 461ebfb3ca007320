/*
 * Converts a typed number between units of area, units of weight, or reais and dollars, in a fixed
 * dialog. Area and weight go through a base unit: the value is multiplied by the source unit's
 * factor and divided by the target unit's factor. Each factor is found by looking up the unit's
 * name in a pair of parallel arrays. Each "=" button reads its box with lerNumero, converts the
 * value, and writes the formatted result to a read-only box.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// AgroCalc: calculadora de conversão de medidas rurais (área e peso) e cambiais (R$ e US$).
    /// </summary>
    public class frmCalc : GradientForm
    {
        #region Medidas
        /// <summary>
        /// Unidades de área e quantos hectares vale cada uma.
        /// </summary>
        public static readonly string[] unidadesArea = { "Hectare", "Metro quadrado", "Quilômetro quadrado", "Alqueire paulista", "Alqueire mineiro", "Alqueire baiano", "Acre" };
        /// <summary>
        /// Parallel to unidadesArea: entry i is the number of hectares in one unit of name i, so
        /// both arrays must keep the same order and length.
        /// </summary>
        private static readonly double[] hectares = { 1, 0.0001, 100, 2.42, 4.84, 9.68, 0.40468564224 };

        /// <summary>
        /// Unidades de peso e quantos quilos vale cada uma. The bushels and the short ton are the
        /// factors the closing-price windows show (FrmFechamentoCbot.setCommodity).
        /// </summary>
        public static readonly string[] unidadesPeso = { "Quilo", "Arroba", "Saca (60 kg)", "Tonelada", "Libra", "Tonelada curta", "Bushel de soja / trigo", "Bushel de milho" };
        /// <summary>
        /// Parallel to unidadesPeso. Example: 3 Saca (60 kg) to Tonelada is 3 × 60 / 1000 = 0.18.
        /// </summary>
        private static readonly double[] quilos = { 1, 15, 60, 1000, 0.45359237, 907.18474, 27.216, 25.4016 };

        public static readonly string[] moedas = { "R$", "US$" };

        /// <summary>
        /// Converte uma área entre duas das unidadesArea.
        /// </summary>
        public static double converterArea(double valor, string de, string para)
        {
            // Works through hectares: 10 Alqueire paulista to Hectare is 10 × 2.42 / 1 = 24.2.
            // Each name must match an entry exactly; a missing name gives index -1, and the array
            // read throws.
            return valor * hectares[Array.IndexOf(unidadesArea, de)] / hectares[Array.IndexOf(unidadesArea, para)];
        }

        /// <summary>
        /// Converte um peso entre duas das unidadesPeso.
        /// </summary>
        public static double converterPeso(double valor, string de, string para)
        {
            return valor * quilos[Array.IndexOf(unidadesPeso, de)] / quilos[Array.IndexOf(unidadesPeso, para)];
        }

        /// <summary>
        /// Converte um valor entre R$ e US$; taxa é o preço de um dólar em reais.
        /// </summary>
        public static double converterMoeda(double valor, string de, string para, double taxa)
        {
            // Reais is the base. 100 US$ to R$ at taxa 5 gives 100 × 5 / 1 = 500, and 500 R$ to
            // US$ gives 500 × 1 / 5 = 100. Any name other than "US$" counts as reais.
            double deEmReais = (de == "US$") ? taxa : 1;
            double paraEmReais = (para == "US$") ? taxa : 1;
            return valor * deEmReais / paraEmReais;
        }
        #endregion

        private GroupBox grpArea;
        private TextBox txtArea;
        private ComboBox cmbAreaDe;
        private Label lblAreaPara;
        private ComboBox cmbAreaPara;
        private Button btnArea;
        private TextBox txtAreaResultado;
        private GroupBox grpPeso;
        private TextBox txtPeso;
        private ComboBox cmbPesoDe;
        private Label lblPesoPara;
        private ComboBox cmbPesoPara;
        private Button btnPeso;
        private TextBox txtPesoResultado;
        private GroupBox grpMoeda;
        private TextBox txtMoeda;
        private ComboBox cmbMoedaDe;
        private Label lblMoedaPara;
        private ComboBox cmbMoedaPara;
        private Button btnMoeda;
        private TextBox txtMoedaResultado;
        private Label lblTaxa;
        private TextBox txtTaxa;
        private Button btnFechar;
        private System.ComponentModel.IContainer components = null;

        public frmCalc()
        {
            // Must run first, since the combo boxes are created there. The default pairs are
            // Alqueire paulista to Hectare, Saca (60 kg) to Quilo, and R$ to US$.
            InitializeComponent();

            cmbAreaDe.Items.AddRange(unidadesArea);
            cmbAreaPara.Items.AddRange(unidadesArea);
            cmbAreaDe.SelectedIndex = 3;
            cmbAreaPara.SelectedIndex = 0;
            cmbPesoDe.Items.AddRange(unidadesPeso);
            cmbPesoPara.Items.AddRange(unidadesPeso);
            cmbPesoDe.SelectedIndex = 2;
            cmbPesoPara.SelectedIndex = 0;
            cmbMoedaDe.Items.AddRange(moedas);
            cmbMoedaPara.Items.AddRange(moedas);
            cmbMoedaDe.SelectedIndex = 0;
            cmbMoedaPara.SelectedIndex = 1;
        }

        /// <summary>
        /// Lê um número escrito na cultura do usuário; mostra a mensagem e devolve false se não
        /// for número.
        /// </summary>
        private bool lerNumero(TextBox caixa, out double valor)
        {
            // NumberStyles.Number accepts a sign, group separators and a decimal point, all in the
            // user's culture. With a comma as decimal sign, "1.234,5" reads as 1234.5.
            if (double.TryParse(caixa.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out valor))
            {
                return true;
            }
            MessageBox.Show("Informe um número.", "AgroCalc", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            caixa.Focus();
            return false;
        }

        private void btnArea_Click(object sender, EventArgs e)
        {
            double valor;
            if (lerNumero(txtArea, out valor))
            {
                // "#,##0.####" keeps up to four decimals and groups thousands in the current
                // culture, so 24.2 shows as 24.2 or 24,2 depending on the decimal sign.
                txtAreaResultado.Text = converterArea(valor, (string)cmbAreaDe.SelectedItem, (string)cmbAreaPara.SelectedItem).ToString("#,##0.####");
            }
        }

        private void btnPeso_Click(object sender, EventArgs e)
        {
            double valor;
            if (lerNumero(txtPeso, out valor))
            {
                txtPesoResultado.Text = converterPeso(valor, (string)cmbPesoDe.SelectedItem, (string)cmbPesoPara.SelectedItem).ToString("#,##0.####");
            }
        }

        private void btnMoeda_Click(object sender, EventArgs e)
        {
            double valor, taxa;
            // && stops at the first failure, so at most one message appears, and the rate box is
            // not checked when the amount is invalid.
            if (lerNumero(txtMoeda, out valor) && lerNumero(txtTaxa, out taxa))
            {
                txtMoedaResultado.Text = converterMoeda(valor, (string)cmbMoedaDe.SelectedItem, (string)cmbMoedaPara.SelectedItem, taxa).ToString("#,##0.00");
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

        /// <summary>
        /// Fechar is the dialog's cancel button and also returns OK, so pressing Esc or clicking it
        /// closes the dialog when it is shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpArea = new System.Windows.Forms.GroupBox();
            this.txtArea = new System.Windows.Forms.TextBox();
            this.cmbAreaDe = new System.Windows.Forms.ComboBox();
            this.lblAreaPara = new System.Windows.Forms.Label();
            this.cmbAreaPara = new System.Windows.Forms.ComboBox();
            this.btnArea = new System.Windows.Forms.Button();
            this.txtAreaResultado = new System.Windows.Forms.TextBox();
            this.grpPeso = new System.Windows.Forms.GroupBox();
            this.txtPeso = new System.Windows.Forms.TextBox();
            this.cmbPesoDe = new System.Windows.Forms.ComboBox();
            this.lblPesoPara = new System.Windows.Forms.Label();
            this.cmbPesoPara = new System.Windows.Forms.ComboBox();
            this.btnPeso = new System.Windows.Forms.Button();
            this.txtPesoResultado = new System.Windows.Forms.TextBox();
            this.grpMoeda = new System.Windows.Forms.GroupBox();
            this.txtMoeda = new System.Windows.Forms.TextBox();
            this.cmbMoedaDe = new System.Windows.Forms.ComboBox();
            this.lblMoedaPara = new System.Windows.Forms.Label();
            this.cmbMoedaPara = new System.Windows.Forms.ComboBox();
            this.btnMoeda = new System.Windows.Forms.Button();
            this.txtMoedaResultado = new System.Windows.Forms.TextBox();
            this.lblTaxa = new System.Windows.Forms.Label();
            this.txtTaxa = new System.Windows.Forms.TextBox();
            this.btnFechar = new System.Windows.Forms.Button();
            this.grpArea.SuspendLayout();
            this.grpPeso.SuspendLayout();
            this.grpMoeda.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpArea
            // 
            this.grpArea.BackColor = System.Drawing.Color.Transparent;
            this.grpArea.Controls.Add(this.txtArea);
            this.grpArea.Controls.Add(this.cmbAreaDe);
            this.grpArea.Controls.Add(this.lblAreaPara);
            this.grpArea.Controls.Add(this.cmbAreaPara);
            this.grpArea.Controls.Add(this.btnArea);
            this.grpArea.Controls.Add(this.txtAreaResultado);
            this.grpArea.Location = new System.Drawing.Point(12, 12);
            this.grpArea.Name = "grpArea";
            this.grpArea.Size = new System.Drawing.Size(560, 55);
            this.grpArea.TabIndex = 0;
            this.grpArea.TabStop = false;
            this.grpArea.Text = "Área";
            // 
            // txtArea
            // 
            this.txtArea.Location = new System.Drawing.Point(10, 22);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new System.Drawing.Size(80, 20);
            this.txtArea.TabIndex = 0;
            this.txtArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbAreaDe
            // 
            this.cmbAreaDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAreaDe.Location = new System.Drawing.Point(96, 22);
            this.cmbAreaDe.Name = "cmbAreaDe";
            this.cmbAreaDe.Size = new System.Drawing.Size(140, 21);
            this.cmbAreaDe.TabIndex = 1;
            // 
            // lblAreaPara
            // 
            this.lblAreaPara.AutoSize = true;
            this.lblAreaPara.Location = new System.Drawing.Point(242, 25);
            this.lblAreaPara.Name = "lblAreaPara";
            this.lblAreaPara.Size = new System.Drawing.Size(29, 13);
            this.lblAreaPara.TabIndex = 2;
            this.lblAreaPara.Text = "para";
            // 
            // cmbAreaPara
            // 
            this.cmbAreaPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAreaPara.Location = new System.Drawing.Point(277, 22);
            this.cmbAreaPara.Name = "cmbAreaPara";
            this.cmbAreaPara.Size = new System.Drawing.Size(140, 21);
            this.cmbAreaPara.TabIndex = 3;
            // 
            // btnArea
            // 
            this.btnArea.Location = new System.Drawing.Point(423, 21);
            this.btnArea.Name = "btnArea";
            this.btnArea.Size = new System.Drawing.Size(30, 23);
            this.btnArea.TabIndex = 4;
            this.btnArea.Text = "=";
            this.btnArea.UseVisualStyleBackColor = true;
            this.btnArea.Click += new System.EventHandler(this.btnArea_Click);
            // 
            // txtAreaResultado
            // 
            this.txtAreaResultado.Location = new System.Drawing.Point(459, 22);
            this.txtAreaResultado.Name = "txtAreaResultado";
            this.txtAreaResultado.ReadOnly = true;
            this.txtAreaResultado.Size = new System.Drawing.Size(90, 20);
            this.txtAreaResultado.TabIndex = 5;
            this.txtAreaResultado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpPeso
            // 
            this.grpPeso.BackColor = System.Drawing.Color.Transparent;
            this.grpPeso.Controls.Add(this.txtPeso);
            this.grpPeso.Controls.Add(this.cmbPesoDe);
            this.grpPeso.Controls.Add(this.lblPesoPara);
            this.grpPeso.Controls.Add(this.cmbPesoPara);
            this.grpPeso.Controls.Add(this.btnPeso);
            this.grpPeso.Controls.Add(this.txtPesoResultado);
            this.grpPeso.Location = new System.Drawing.Point(12, 73);
            this.grpPeso.Name = "grpPeso";
            this.grpPeso.Size = new System.Drawing.Size(560, 55);
            this.grpPeso.TabIndex = 1;
            this.grpPeso.TabStop = false;
            this.grpPeso.Text = "Peso";
            // 
            // txtPeso
            // 
            this.txtPeso.Location = new System.Drawing.Point(10, 22);
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.Size = new System.Drawing.Size(80, 20);
            this.txtPeso.TabIndex = 0;
            this.txtPeso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbPesoDe
            // 
            this.cmbPesoDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPesoDe.Location = new System.Drawing.Point(96, 22);
            this.cmbPesoDe.Name = "cmbPesoDe";
            this.cmbPesoDe.Size = new System.Drawing.Size(140, 21);
            this.cmbPesoDe.TabIndex = 1;
            // 
            // lblPesoPara
            // 
            this.lblPesoPara.AutoSize = true;
            this.lblPesoPara.Location = new System.Drawing.Point(242, 25);
            this.lblPesoPara.Name = "lblPesoPara";
            this.lblPesoPara.Size = new System.Drawing.Size(29, 13);
            this.lblPesoPara.TabIndex = 2;
            this.lblPesoPara.Text = "para";
            // 
            // cmbPesoPara
            // 
            this.cmbPesoPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPesoPara.Location = new System.Drawing.Point(277, 22);
            this.cmbPesoPara.Name = "cmbPesoPara";
            this.cmbPesoPara.Size = new System.Drawing.Size(140, 21);
            this.cmbPesoPara.TabIndex = 3;
            // 
            // btnPeso
            // 
            this.btnPeso.Location = new System.Drawing.Point(423, 21);
            this.btnPeso.Name = "btnPeso";
            this.btnPeso.Size = new System.Drawing.Size(30, 23);
            this.btnPeso.TabIndex = 4;
            this.btnPeso.Text = "=";
            this.btnPeso.UseVisualStyleBackColor = true;
            this.btnPeso.Click += new System.EventHandler(this.btnPeso_Click);
            // 
            // txtPesoResultado
            // 
            this.txtPesoResultado.Location = new System.Drawing.Point(459, 22);
            this.txtPesoResultado.Name = "txtPesoResultado";
            this.txtPesoResultado.ReadOnly = true;
            this.txtPesoResultado.Size = new System.Drawing.Size(90, 20);
            this.txtPesoResultado.TabIndex = 5;
            this.txtPesoResultado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpMoeda
            // 
            this.grpMoeda.BackColor = System.Drawing.Color.Transparent;
            this.grpMoeda.Controls.Add(this.txtMoeda);
            this.grpMoeda.Controls.Add(this.cmbMoedaDe);
            this.grpMoeda.Controls.Add(this.lblMoedaPara);
            this.grpMoeda.Controls.Add(this.cmbMoedaPara);
            this.grpMoeda.Controls.Add(this.btnMoeda);
            this.grpMoeda.Controls.Add(this.txtMoedaResultado);
            this.grpMoeda.Controls.Add(this.lblTaxa);
            this.grpMoeda.Controls.Add(this.txtTaxa);
            this.grpMoeda.Location = new System.Drawing.Point(12, 134);
            this.grpMoeda.Name = "grpMoeda";
            this.grpMoeda.Size = new System.Drawing.Size(560, 84);
            this.grpMoeda.TabIndex = 2;
            this.grpMoeda.TabStop = false;
            this.grpMoeda.Text = "Câmbio";
            // 
            // txtMoeda
            // 
            this.txtMoeda.Location = new System.Drawing.Point(10, 22);
            this.txtMoeda.Name = "txtMoeda";
            this.txtMoeda.Size = new System.Drawing.Size(80, 20);
            this.txtMoeda.TabIndex = 0;
            this.txtMoeda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbMoedaDe
            // 
            this.cmbMoedaDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMoedaDe.Location = new System.Drawing.Point(96, 22);
            this.cmbMoedaDe.Name = "cmbMoedaDe";
            this.cmbMoedaDe.Size = new System.Drawing.Size(140, 21);
            this.cmbMoedaDe.TabIndex = 1;
            // 
            // lblMoedaPara
            // 
            this.lblMoedaPara.AutoSize = true;
            this.lblMoedaPara.Location = new System.Drawing.Point(242, 25);
            this.lblMoedaPara.Name = "lblMoedaPara";
            this.lblMoedaPara.Size = new System.Drawing.Size(29, 13);
            this.lblMoedaPara.TabIndex = 2;
            this.lblMoedaPara.Text = "para";
            // 
            // cmbMoedaPara
            // 
            this.cmbMoedaPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMoedaPara.Location = new System.Drawing.Point(277, 22);
            this.cmbMoedaPara.Name = "cmbMoedaPara";
            this.cmbMoedaPara.Size = new System.Drawing.Size(140, 21);
            this.cmbMoedaPara.TabIndex = 3;
            // 
            // btnMoeda
            // 
            this.btnMoeda.Location = new System.Drawing.Point(423, 21);
            this.btnMoeda.Name = "btnMoeda";
            this.btnMoeda.Size = new System.Drawing.Size(30, 23);
            this.btnMoeda.TabIndex = 6;
            this.btnMoeda.Text = "=";
            this.btnMoeda.UseVisualStyleBackColor = true;
            this.btnMoeda.Click += new System.EventHandler(this.btnMoeda_Click);
            // 
            // txtMoedaResultado
            // 
            this.txtMoedaResultado.Location = new System.Drawing.Point(459, 22);
            this.txtMoedaResultado.Name = "txtMoedaResultado";
            this.txtMoedaResultado.ReadOnly = true;
            this.txtMoedaResultado.Size = new System.Drawing.Size(90, 20);
            this.txtMoedaResultado.TabIndex = 7;
            this.txtMoedaResultado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTaxa
            // 
            this.lblTaxa.AutoSize = true;
            this.lblTaxa.Location = new System.Drawing.Point(7, 54);
            this.lblTaxa.Name = "lblTaxa";
            this.lblTaxa.Size = new System.Drawing.Size(123, 13);
            this.lblTaxa.TabIndex = 4;
            this.lblTaxa.Text = "Cotação do dólar (R$):";
            // 
            // txtTaxa
            // 
            this.txtTaxa.Location = new System.Drawing.Point(136, 51);
            this.txtTaxa.Name = "txtTaxa";
            this.txtTaxa.Size = new System.Drawing.Size(80, 20);
            this.txtTaxa.TabIndex = 5;
            this.txtTaxa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnFechar
            // 
            this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnFechar.Location = new System.Drawing.Point(497, 228);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 23);
            this.btnFechar.TabIndex = 3;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            // 
            // frmCalc
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.CancelButton = this.btnFechar;
            this.ClientSize = new System.Drawing.Size(584, 263);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.grpMoeda);
            this.Controls.Add(this.grpPeso);
            this.Controls.Add(this.grpArea);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AgroCalc";
            this.grpArea.ResumeLayout(false);
            this.grpArea.PerformLayout();
            this.grpPeso.ResumeLayout(false);
            this.grpPeso.PerformLayout();
            this.grpMoeda.ResumeLayout(false);
            this.grpMoeda.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
