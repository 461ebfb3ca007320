namespace Estacao
{
    partial class frmMain
    {
        /// <summary>
        /// Continues InitializeComponent from dateTimePicker1 to btnMercadoInter, in creation order.
        /// Callers index the list items: grpClimaMapa_OnPopup maps lstClimaRegiao to BR, CO, NE,
        /// NO, SE, SU and lstClimaMapa to prec, sat, tmin, tmax; lstNotLinhasPorPag gives
        /// (index + 1) * 25 rows. btnEditoria's captions are the section names the news code
        /// compares its Text against.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.dateTimePicker1.Size = new System.Drawing.Size(85, 20);
            this.dateTimePicker1.TabIndex = 51;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker2.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker2.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(197, 5);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(85, 20);
            this.dateTimePicker2.TabIndex = 53;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(92, 33);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(190, 20);
            this.textBox1.TabIndex = 55;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(57, 35);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(75, 21);
            this.comboBox1.TabIndex = 9;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "25",
            "50",
            "75",
            "100"});
            this.comboBox2.Location = new System.Drawing.Point(57, 8);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(75, 21);
            this.comboBox2.TabIndex = 7;
            // 
            // ribbonGroup29
            // 
            this.ribbonGroup29.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup29.Controls.Add(this.comboBox3);
            this.ribbonGroup29.Controls.Add(this.label16);
            this.ribbonGroup29.Controls.Add(this.comboBox4);
            this.ribbonGroup29.Controls.Add(this.label17);
            this.ribbonGroup29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup29.Location = new System.Drawing.Point(424, 4);
            this.ribbonGroup29.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup29.Name = "ribbonGroup29";
            this.ribbonGroup29.Size = new System.Drawing.Size(188, 79);
            this.ribbonGroup29.TabIndex = 55;
            this.ribbonGroup29.TabStop = false;
            this.ribbonGroup29.Text = "Mapas";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "Precipitação",
            "Satélite",
            "Temperatura mínima",
            "Temperatura máxima"});
            this.comboBox3.Location = new System.Drawing.Point(52, 35);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(130, 21);
            this.comboBox3.TabIndex = 39;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(4, 38);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 13);
            this.label16.TabIndex = 38;
            this.label16.Text = "&Mapa:";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "Brasil",
            "Centro-Oeste",
            "Nordeste",
            "Norte",
            "Sudeste",
            "Sul"});
            this.comboBox4.Location = new System.Drawing.Point(52, 1);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(130, 21);
            this.comboBox4.TabIndex = 37;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(4, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 13);
            this.label17.TabIndex = 36;
            this.label17.Text = "&Região:";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(50, 35);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(236, 21);
            this.comboBox5.TabIndex = 39;
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(50, 1);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(236, 21);
            this.comboBox6.TabIndex = 37;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker3.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker3.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.Location = new System.Drawing.Point(333, 47);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker3.TabIndex = 53;
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker4.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker4.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker4.Location = new System.Drawing.Point(333, 21);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker4.TabIndex = 51;
            // 
            // cycleButton2
            // 
            this.cycleButton2.BackColor = System.Drawing.Color.Transparent;
            this.cycleButton2.Captions = new string[] {
        "(Todas)",
        "Agricultura",
        "Frango",
        "Leite",
        "Suíno",
        "Pecuária de corte"};
            this.cycleButton2.CaptionsImageList = null;
            this.cycleButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(237)))));
            this.cycleButton2.FlatAppearance.BorderSize = 0;
            this.cycleButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
            this.cycleButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
            this.cycleButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cycleButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cycleButton2.ForeColor = System.Drawing.Color.Navy;
            this.cycleButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cycleButton2.Index = 0;
            this.cycleButton2.Location = new System.Drawing.Point(192, 20);
            this.cycleButton2.MostrarSeta = false;
            this.cycleButton2.Name = "cycleButton2";
            this.cycleButton2.Size = new System.Drawing.Size(99, 21);
            this.dica.SetSuperToolTipText(this.cycleButton2, "Filtro de editorias para busca de notícias.");
            this.dica.SetSuperToolTipTitle(this.cycleButton2, "Editorias");
            this.cycleButton2.TabIndex = 58;
            this.cycleButton2.TabStop = false;
            this.cycleButton2.Text = "(Todas)";
            this.cycleButton2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.dica.SetToolTip(this.cycleButton2, "Filtro de editorias para busca de notícias.");
            this.cycleButton2.UseVisualStyleBackColor = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(91, 33);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(195, 20);
            this.textBox2.TabIndex = 55;
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(57, 35);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(75, 21);
            this.comboBox7.TabIndex = 9;
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "25",
            "50",
            "75",
            "100"});
            this.comboBox8.Location = new System.Drawing.Point(57, 8);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(75, 21);
            this.comboBox8.TabIndex = 7;
            // 
            // dateTimePicker5
            // 
            this.dateTimePicker5.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker5.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker5.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker5.Location = new System.Drawing.Point(333, 47);
            this.dateTimePicker5.Name = "dateTimePicker5";
            this.dateTimePicker5.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker5.TabIndex = 53;
            // 
            // dateTimePicker6
            // 
            this.dateTimePicker6.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker6.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker6.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker6.Location = new System.Drawing.Point(333, 21);
            this.dateTimePicker6.Name = "dateTimePicker6";
            this.dateTimePicker6.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker6.TabIndex = 51;
            // 
            // cycleButton3
            // 
            this.cycleButton3.BackColor = System.Drawing.Color.Transparent;
            this.cycleButton3.Captions = new string[] {
        "(Todas)",
        "Agricultura",
        "Frango",
        "Leite",
        "Suíno",
        "Pecuária de corte"};
            this.cycleButton3.CaptionsImageList = null;
            this.cycleButton3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(237)))));
            this.cycleButton3.FlatAppearance.BorderSize = 0;
            this.cycleButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
            this.cycleButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
            this.cycleButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cycleButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cycleButton3.ForeColor = System.Drawing.Color.Navy;
            this.cycleButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cycleButton3.Index = 0;
            this.cycleButton3.Location = new System.Drawing.Point(192, 20);
            this.cycleButton3.MostrarSeta = false;
            this.cycleButton3.Name = "cycleButton3";
            this.cycleButton3.Size = new System.Drawing.Size(99, 21);
            this.dica.SetSuperToolTipText(this.cycleButton3, "Filtro de editorias para busca de notícias.");
            this.dica.SetSuperToolTipTitle(this.cycleButton3, "Editorias");
            this.cycleButton3.TabIndex = 58;
            this.cycleButton3.TabStop = false;
            this.cycleButton3.Text = "(Todas)";
            this.cycleButton3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.dica.SetToolTip(this.cycleButton3, "Filtro de editorias para busca de notícias.");
            this.cycleButton3.UseVisualStyleBackColor = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(91, 33);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(195, 20);
            this.textBox3.TabIndex = 55;
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Location = new System.Drawing.Point(57, 35);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(75, 21);
            this.comboBox9.TabIndex = 9;
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[] {
            "25",
            "50",
            "75",
            "100"});
            this.comboBox10.Location = new System.Drawing.Point(57, 8);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(75, 21);
            this.comboBox10.TabIndex = 7;
            // 
            // ribbonButton117
            // 
            this.ribbonButton117.Enabled = false;
            this.ribbonButton117.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton117.IsFlat = true;
            this.ribbonButton117.IsPressed = false;
            this.ribbonButton117.Location = new System.Drawing.Point(4, 40);
            this.ribbonButton117.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton117.Name = "ribbonButton117";
            this.ribbonButton117.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton117.Size = new System.Drawing.Size(75, 18);
            this.dica.SetSuperToolTipText(this.ribbonButton117, "Limpar definições da trava de mercado.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton117, "Limpar");
            this.ribbonButton117.TabIndex = 43;
            this.ribbonButton117.Text = "Limpar definições da trava de mercado.";
            this.ribbonButton117.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton117, "Limpar definições da trava de mercado.");
            // 
            // ribbonButton118
            // 
            this.ribbonButton118.Enabled = false;
            this.ribbonButton118.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton118.IsFlat = true;
            this.ribbonButton118.IsPressed = false;
            this.ribbonButton118.Location = new System.Drawing.Point(4, 23);
            this.ribbonButton118.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton118.Name = "ribbonButton118";
            this.ribbonButton118.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton118.Size = new System.Drawing.Size(124, 18);
            this.dica.SetSuperToolTipText(this.ribbonButton118, "Desfaz definições para trava de mercado.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton118, "Desfazer");
            this.ribbonButton118.TabIndex = 42;
            this.ribbonButton118.Text = "Desfazer mudanças";
            this.ribbonButton118.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton118, "Desfaz definições para trava de mercado.");
            // 
            // ribbonButton119
            // 
            this.ribbonButton119.Enabled = false;
            this.ribbonButton119.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton119.IsFlat = true;
            this.ribbonButton119.IsPressed = false;
            this.ribbonButton119.Location = new System.Drawing.Point(4, 4);
            this.ribbonButton119.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton119.Name = "ribbonButton119";
            this.ribbonButton119.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton119.Size = new System.Drawing.Size(75, 15);
            this.dica.SetSuperToolTipText(this.ribbonButton119, "Gravar Trava de Mercado");
            this.dica.SetSuperToolTipTitle(this.ribbonButton119, "Gravar Trava de Mercado");
            this.ribbonButton119.TabIndex = 41;
            this.ribbonButton119.Text = "Gravar";
            this.ribbonButton119.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton119, "Grava definições para trava de mercado.");
            // 
            // lstRegiao
            // 
            this.lstRegiao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstRegiao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lstRegiao.FormattingEnabled = true;
            this.lstRegiao.Location = new System.Drawing.Point(50, 1);
            this.lstRegiao.Name = "lstRegiao";
            this.lstRegiao.Size = new System.Drawing.Size(236, 21);
            this.lstRegiao.TabIndex = 37;
            this.lstRegiao.SelectedIndexChanged += new System.EventHandler(this.lstRegiao_SelectedIndexChanged);
            // 
            // lstCidade
            // 
            this.lstCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstCidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lstCidade.FormattingEnabled = true;
            this.lstCidade.Location = new System.Drawing.Point(50, 35);
            this.lstCidade.Name = "lstCidade";
            this.lstCidade.Size = new System.Drawing.Size(236, 21);
            this.lstCidade.TabIndex = 39;
            this.lstCidade.SelectedIndexChanged += new System.EventHandler(this.lstCidade_SelectedIndexChanged);
            // 
            // grpClimaMapa
            // 
            this.grpClimaMapa.BackColor = System.Drawing.Color.Transparent;
            this.grpClimaMapa.Controls.Add(this.lstClimaMapa);
            this.grpClimaMapa.Controls.Add(this.label10);
            this.grpClimaMapa.Controls.Add(this.lstClimaRegiao);
            this.grpClimaMapa.Controls.Add(this.label11);
            this.grpClimaMapa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpClimaMapa.Location = new System.Drawing.Point(507, 4);
            this.grpClimaMapa.Margin = new System.Windows.Forms.Padding(1);
            this.grpClimaMapa.Name = "grpClimaMapa";
            this.grpClimaMapa.Size = new System.Drawing.Size(188, 79);
            this.grpClimaMapa.TabIndex = 53;
            this.grpClimaMapa.TabStop = false;
            this.grpClimaMapa.Text = "Mapas";
            this.grpClimaMapa.OnPopup += new mRibbon.RibbonPopupEventHandler(this.grpClimaMapa_OnPopup);
            // 
            // lstClimaMapa
            // 
            this.lstClimaMapa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstClimaMapa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lstClimaMapa.FormattingEnabled = true;
            this.lstClimaMapa.Items.AddRange(new object[] {
            "Precipitação",
            "Satélite",
            "Temperatura mínima",
            "Temperatura máxima"});
            this.lstClimaMapa.Location = new System.Drawing.Point(52, 35);
            this.lstClimaMapa.Name = "lstClimaMapa";
            this.lstClimaMapa.Size = new System.Drawing.Size(130, 21);
            this.lstClimaMapa.TabIndex = 39;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(4, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 13);
            this.label10.TabIndex = 38;
            this.label10.Text = "&Mapa:";
            // 
            // lstClimaRegiao
            // 
            this.lstClimaRegiao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstClimaRegiao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lstClimaRegiao.FormattingEnabled = true;
            this.lstClimaRegiao.Items.AddRange(new object[] {
            "Brasil",
            "Centro-Oeste",
            "Nordeste",
            "Norte",
            "Sudeste",
            "Sul"});
            this.lstClimaRegiao.Location = new System.Drawing.Point(52, 1);
            this.lstClimaRegiao.Name = "lstClimaRegiao";
            this.lstClimaRegiao.Size = new System.Drawing.Size(130, 21);
            this.lstClimaRegiao.TabIndex = 37;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(4, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 36;
            this.label11.Text = "&Região:";
            // 
            // lstNotLinhasPorPag
            // 
            this.lstNotLinhasPorPag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstNotLinhasPorPag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lstNotLinhasPorPag.FormattingEnabled = true;
            this.lstNotLinhasPorPag.Items.AddRange(new object[] {
            "25",
            "50",
            "75",
            "100"});
            this.lstNotLinhasPorPag.Location = new System.Drawing.Point(57, 8);
            this.lstNotLinhasPorPag.Name = "lstNotLinhasPorPag";
            this.lstNotLinhasPorPag.Size = new System.Drawing.Size(75, 21);
            this.lstNotLinhasPorPag.TabIndex = 7;
            this.lstNotLinhasPorPag.SelectedIndexChanged += new System.EventHandler(this.lstNotLinhasPorPag_SelectedIndexChanged);
            // 
            // lstNotPaginaAtual
            // 
            this.lstNotPaginaAtual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstNotPaginaAtual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lstNotPaginaAtual.FormattingEnabled = true;
            this.lstNotPaginaAtual.Location = new System.Drawing.Point(57, 35);
            this.lstNotPaginaAtual.Name = "lstNotPaginaAtual";
            this.lstNotPaginaAtual.Size = new System.Drawing.Size(75, 21);
            this.lstNotPaginaAtual.TabIndex = 9;
            this.lstNotPaginaAtual.SelectedIndexChanged += new System.EventHandler(this.lstNotPaginaAtual_SelectedIndexChanged);
            // 
            // txtNoticiaTexto
            // 
            this.txtNoticiaTexto.Location = new System.Drawing.Point(91, 33);
            this.txtNoticiaTexto.Name = "txtNoticiaTexto";
            this.txtNoticiaTexto.Size = new System.Drawing.Size(195, 20);
            this.txtNoticiaTexto.TabIndex = 55;
            this.txtNoticiaTexto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNoticiaTexto_KeyUp);
            // 
            // btnEditoria
            // 
            this.btnEditoria.BackColor = System.Drawing.Color.Transparent;
            this.btnEditoria.Captions = new string[] {
        "(Todas)",
        "Agricultura",
        "Frango",
        "Leite",
        "Suíno",
        "Pecuária de corte"};
            this.btnEditoria.CaptionsImageList = null;
            this.btnEditoria.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(237)))));
            this.btnEditoria.FlatAppearance.BorderSize = 0;
            this.btnEditoria.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
            this.btnEditoria.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
            this.btnEditoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditoria.ForeColor = System.Drawing.Color.Navy;
            this.btnEditoria.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditoria.Index = 0;
            this.btnEditoria.Location = new System.Drawing.Point(192, 20);
            this.btnEditoria.MostrarSeta = false;
            this.btnEditoria.Name = "btnEditoria";
            this.btnEditoria.Size = new System.Drawing.Size(99, 21);
            this.dica.SetSuperToolTipText(this.btnEditoria, "Filtro de editorias para busca de notícias.");
            this.dica.SetSuperToolTipTitle(this.btnEditoria, "Editorias");
            this.btnEditoria.TabIndex = 58;
            this.btnEditoria.TabStop = false;
            this.btnEditoria.Text = "(Todas)";
            this.btnEditoria.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.dica.SetToolTip(this.btnEditoria, "Filtro de editorias para busca de notícias.");
            this.btnEditoria.UseVisualStyleBackColor = false;
            // 
            // dtInicial
            // 
            this.dtInicial.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dtInicial.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dtInicial.CustomFormat = "dd/MM/yyyy";
            this.dtInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInicial.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtInicial.Location = new System.Drawing.Point(333, 21);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(100, 20);
            this.dtInicial.TabIndex = 51;
            this.dtInicial.ValueChanged += new System.EventHandler(this.dtInicial_ValueChanged);
            // 
            // dtFinal
            // 
            this.dtFinal.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dtFinal.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dtFinal.CustomFormat = "dd/MM/yyyy";
            this.dtFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFinal.Location = new System.Drawing.Point(333, 47);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(100, 20);
            this.dtFinal.TabIndex = 53;
            this.dtFinal.ValueChanged += new System.EventHandler(this.dtFinal_ValueChanged);
            // 
            // btnMonitorGravar
            // 
            this.btnMonitorGravar.Enabled = false;
            this.btnMonitorGravar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMonitorGravar.IsFlat = true;
            this.btnMonitorGravar.IsPressed = false;
            this.btnMonitorGravar.Location = new System.Drawing.Point(4, 4);
            this.btnMonitorGravar.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonitorGravar.Name = "btnMonitorGravar";
            this.btnMonitorGravar.Padding = new System.Windows.Forms.Padding(2);
            this.btnMonitorGravar.Size = new System.Drawing.Size(75, 15);
            this.dica.SetSuperToolTipText(this.btnMonitorGravar, "Gravar Trava de Mercado");
            this.dica.SetSuperToolTipTitle(this.btnMonitorGravar, "Gravar Trava de Mercado");
            this.btnMonitorGravar.TabIndex = 41;
            this.btnMonitorGravar.Text = "Gravar";
            this.btnMonitorGravar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.btnMonitorGravar, "Grava definições para trava de mercado.");
            this.btnMonitorGravar.Click += new System.EventHandler(this.lnkMonitorGravar_Click);
            // 
            // btnMonitorDesfazer
            // 
            this.btnMonitorDesfazer.Enabled = false;
            this.btnMonitorDesfazer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMonitorDesfazer.IsFlat = true;
            this.btnMonitorDesfazer.IsPressed = false;
            this.btnMonitorDesfazer.Location = new System.Drawing.Point(4, 23);
            this.btnMonitorDesfazer.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonitorDesfazer.Name = "btnMonitorDesfazer";
            this.btnMonitorDesfazer.Padding = new System.Windows.Forms.Padding(2);
            this.btnMonitorDesfazer.Size = new System.Drawing.Size(124, 18);
            this.dica.SetSuperToolTipText(this.btnMonitorDesfazer, "Desfaz definições para trava de mercado.");
            this.dica.SetSuperToolTipTitle(this.btnMonitorDesfazer, "Desfazer");
            this.btnMonitorDesfazer.TabIndex = 42;
            this.btnMonitorDesfazer.Text = "Desfazer mudanças";
            this.btnMonitorDesfazer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.btnMonitorDesfazer, "Desfaz definições para trava de mercado.");
            this.btnMonitorDesfazer.Click += new System.EventHandler(this.lnkMonitorDesfazer_Click);
            // 
            // btnMonitorLimpar
            // 
            this.btnMonitorLimpar.Enabled = false;
            this.btnMonitorLimpar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMonitorLimpar.IsFlat = true;
            this.btnMonitorLimpar.IsPressed = false;
            this.btnMonitorLimpar.Location = new System.Drawing.Point(4, 40);
            this.btnMonitorLimpar.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonitorLimpar.Name = "btnMonitorLimpar";
            this.btnMonitorLimpar.Padding = new System.Windows.Forms.Padding(2);
            this.btnMonitorLimpar.Size = new System.Drawing.Size(75, 18);
            this.dica.SetSuperToolTipText(this.btnMonitorLimpar, "Limpar definições da trava de mercado.");
            this.dica.SetSuperToolTipTitle(this.btnMonitorLimpar, "Limpar");
            this.btnMonitorLimpar.TabIndex = 43;
            this.btnMonitorLimpar.Text = "Limpar definições da trava de mercado.";
            this.btnMonitorLimpar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.btnMonitorLimpar, "Limpar definições da trava de mercado.");
            this.btnMonitorLimpar.Click += new System.EventHandler(this.lnkMonitorLimpar_Click);
            // 
            // btnBoiGordo
            // 
            this.btnBoiGordo.BackColor = System.Drawing.Color.Transparent;
            this.btnBoiGordo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBoiGordo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnBoiGordo.Image = ((System.Drawing.Image)(resources.GetObject("btnBoiGordo.Image")));
            this.btnBoiGordo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBoiGordo.IsFlat = true;
            this.btnBoiGordo.IsPressed = false;
            this.btnBoiGordo.Location = new System.Drawing.Point(429, 8);
            this.btnBoiGordo.Margin = new System.Windows.Forms.Padding(1);
            this.btnBoiGordo.Name = "btnBoiGordo";
            this.btnBoiGordo.Padding = new System.Windows.Forms.Padding(2);
            this.btnBoiGordo.Size = new System.Drawing.Size(70, 70);
            this.dica.SetSuperToolTipText(this.btnBoiGordo, "Cotações do boi gordo nas principais praças.");
            this.dica.SetSuperToolTipTitle(this.btnBoiGordo, "Boi Gordo");
            this.btnBoiGordo.TabIndex = 63;
            this.btnBoiGordo.Text = "Boi Gordo";
            this.btnBoiGordo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.btnBoiGordo, "Cotações do boi gordo nas principais praças.");
            this.btnBoiGordo.Click += new System.EventHandler(this.btnBoiGordo_Click);
            // 
            // btnCafeCot
            // 
            this.btnCafeCot.BackColor = System.Drawing.Color.Transparent;
            this.btnCafeCot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCafeCot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCafeCot.Image = ((System.Drawing.Image)(resources.GetObject("btnCafeCot.Image")));
            this.btnCafeCot.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCafeCot.IsFlat = true;
            this.btnCafeCot.IsPressed = false;
            this.btnCafeCot.Location = new System.Drawing.Point(709, 8);
            this.btnCafeCot.Margin = new System.Windows.Forms.Padding(1);
            this.btnCafeCot.Name = "btnCafeCot";
            this.btnCafeCot.Padding = new System.Windows.Forms.Padding(2);
            this.btnCafeCot.Size = new System.Drawing.Size(70, 70);
            this.dica.SetSuperToolTipText(this.btnCafeCot, "Cotações do café nas principais praças.");
            this.dica.SetSuperToolTipTitle(this.btnCafeCot, "Café");
            this.btnCafeCot.TabIndex = 67;
            this.btnCafeCot.Text = "Café";
            this.btnCafeCot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.btnCafeCot, "Cotações do café nas principais praças.");
            this.btnCafeCot.Click += new System.EventHandler(this.btnCafeCot_Click);
            // 
            // btnMilhoCot
            // 
            this.btnMilhoCot.BackColor = System.Drawing.Color.Transparent;
            this.btnMilhoCot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMilhoCot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnMilhoCot.Image = ((System.Drawing.Image)(resources.GetObject("btnMilhoCot.Image")));
            this.btnMilhoCot.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMilhoCot.IsFlat = true;
            this.btnMilhoCot.IsPressed = false;
            this.btnMilhoCot.Location = new System.Drawing.Point(639, 8);
            this.btnMilhoCot.Margin = new System.Windows.Forms.Padding(1);
            this.btnMilhoCot.Name = "btnMilhoCot";
            this.btnMilhoCot.Padding = new System.Windows.Forms.Padding(2);
            this.btnMilhoCot.Size = new System.Drawing.Size(70, 70);
            this.dica.SetSuperToolTipText(this.btnMilhoCot, "Cotações do milho nas principais praças.");
            this.dica.SetSuperToolTipTitle(this.btnMilhoCot, "Milho");
            this.btnMilhoCot.TabIndex = 66;
            this.btnMilhoCot.Text = "Milho";
            this.btnMilhoCot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.btnMilhoCot, "Cotações do milho nas principais praças.");
            this.btnMilhoCot.Click += new System.EventHandler(this.btnMilhoCot_Click);
            // 
            // btnSojaCot
            // 
            this.btnSojaCot.BackColor = System.Drawing.Color.Transparent;
            this.btnSojaCot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSojaCot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSojaCot.Image = ((System.Drawing.Image)(resources.GetObject("btnSojaCot.Image")));
            this.btnSojaCot.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSojaCot.IsFlat = true;
            this.btnSojaCot.IsPressed = false;
            this.btnSojaCot.Location = new System.Drawing.Point(569, 8);
            this.btnSojaCot.Margin = new System.Windows.Forms.Padding(1);
            this.btnSojaCot.Name = "btnSojaCot";
            this.btnSojaCot.Padding = new System.Windows.Forms.Padding(2);
            this.btnSojaCot.Size = new System.Drawing.Size(70, 70);
            this.dica.SetSuperToolTipText(this.btnSojaCot, "Cotações da soja nas principais praças.");
            this.dica.SetSuperToolTipTitle(this.btnSojaCot, "Soja");
            this.btnSojaCot.TabIndex = 65;
            this.btnSojaCot.Text = "Soja";
            this.btnSojaCot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.btnSojaCot, "Cotações da soja nas principais praças.");
            this.btnSojaCot.Click += new System.EventHandler(this.btnSojaCot_Click);
            // 
            // btnBoiMagro
            // 
            this.btnBoiMagro.BackColor = System.Drawing.Color.Transparent;
            this.btnBoiMagro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBoiMagro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnBoiMagro.Image = ((System.Drawing.Image)(resources.GetObject("btnBoiMagro.Image")));
            this.btnBoiMagro.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBoiMagro.IsFlat = true;
            this.btnBoiMagro.IsPressed = false;
            this.btnBoiMagro.Location = new System.Drawing.Point(499, 8);
            this.btnBoiMagro.Margin = new System.Windows.Forms.Padding(1);
            this.btnBoiMagro.Name = "btnBoiMagro";
            this.btnBoiMagro.Padding = new System.Windows.Forms.Padding(2);
            this.btnBoiMagro.Size = new System.Drawing.Size(70, 70);
            this.dica.SetSuperToolTipText(this.btnBoiMagro, "Cotações do boi magro nas principais praças.");
            this.dica.SetSuperToolTipTitle(this.btnBoiMagro, "Boi Magro");
            this.btnBoiMagro.TabIndex = 64;
            this.btnBoiMagro.Text = "Boi Magro";
            this.btnBoiMagro.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.btnBoiMagro, "Cotações do boi magro nas principais praças.");
            this.btnBoiMagro.Click += new System.EventHandler(this.btnBoiMagro_Click);
            // 
            // btnMercadoInter
            // 
            this.btnMercadoInter.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
