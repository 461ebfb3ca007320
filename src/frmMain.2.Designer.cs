using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Ascend;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using DevAge.Drawing;
using SourceGrid;
using mRibbon;
using System.Windows.Forms;



namespace Estacao
{
	partial class frmMain
	{
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			// 
			// btnCalendario
			// 
			btnCalendario.IsPressed = false;
			btnCalendario.Location = new System.Drawing.Point(205, 7);
			btnCalendario.Margin = new System.Windows.Forms.Padding(1);
			btnCalendario.Name = "btnCalendario";
			btnCalendario.Padding = new System.Windows.Forms.Padding(2);
			btnCalendario.Size = new System.Drawing.Size(63, 56);
			dica.SetSuperToolTipText(btnCalendario, "Calendário");
			dica.SetSuperToolTipTitle(btnCalendario, "Calendário");
			btnCalendario.TabIndex = 27;
			btnCalendario.Text = "Calendário";
			btnCalendario.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(btnCalendario, "Manual online da estação.\r\nMódulos básico e anvaçado.");
			btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
			// 
			// btnTutoriais
			// 
			btnTutoriais.BackColor = System.Drawing.Color.Transparent;
			btnTutoriais.Image = ((System.Drawing.Image)(resources.GetObject("btnTutoriais.Image")));
			btnTutoriais.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btnTutoriais.IsFlat = true;
			btnTutoriais.IsPressed = false;
			btnTutoriais.Location = new System.Drawing.Point(132, 7);
			btnTutoriais.Margin = new System.Windows.Forms.Padding(1);
			btnTutoriais.Name = "btnTutoriais";
			btnTutoriais.Padding = new System.Windows.Forms.Padding(2);
			btnTutoriais.Size = new System.Drawing.Size(59, 70);
			dica.SetSuperToolTipText(btnTutoriais, "Manual online da estação.\r\nMódulos básico e avançado.");
			dica.SetSuperToolTipTitle(btnTutoriais, "Manual Online");
			btnTutoriais.TabIndex = 24;
			btnTutoriais.Text = "Manual Online";
			btnTutoriais.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(btnTutoriais, "Manual online da estação.\r\nMódulos básico e anvaçado.");
			btnTutoriais.Click += new System.EventHandler(this.btnTutoriais_Click);
			// 
			// btnSuporte
			// 
			btnSuporte.BackColor = System.Drawing.Color.Transparent;
			btnSuporte.Image = ((System.Drawing.Image)(resources.GetObject("btnSuporte.Image")));
			btnSuporte.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btnSuporte.IsFlat = true;
			btnSuporte.IsPressed = false;
			btnSuporte.Location = new System.Drawing.Point(71, 7);
			btnSuporte.Margin = new System.Windows.Forms.Padding(1);
			btnSuporte.Name = "btnSuporte";
			btnSuporte.Padding = new System.Windows.Forms.Padding(2);
			btnSuporte.Size = new System.Drawing.Size(59, 70);
			dica.SetSuperToolTipText(btnSuporte, "Atendimento Online aos assinantes.");
			dica.SetSuperToolTipTitle(btnSuporte, "Suporte Online");
			btnSuporte.TabIndex = 23;
			btnSuporte.Text = "Suporte Online";
			btnSuporte.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(btnSuporte, "Atendimento Online aos assinantes.");
			btnSuporte.Click += new System.EventHandler(this.btnSuporte_Click);
			// 
			// btnMinhaEstacao
			// 
			btnMinhaEstacao.BackColor = System.Drawing.Color.Transparent;
			btnMinhaEstacao.Image = ((System.Drawing.Image)(resources.GetObject("btnMinhaEstacao.Image")));
			btnMinhaEstacao.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btnMinhaEstacao.IsFlat = true;
			btnMinhaEstacao.IsPressed = false;
			btnMinhaEstacao.Location = new System.Drawing.Point(4, 7);
			btnMinhaEstacao.Margin = new System.Windows.Forms.Padding(1);
			btnMinhaEstacao.Name = "btnMinhaEstacao";
			btnMinhaEstacao.Padding = new System.Windows.Forms.Padding(2);
			btnMinhaEstacao.Size = new System.Drawing.Size(59, 70);
			dica.SetSuperToolTipText(btnMinhaEstacao, "Personaliza Estação de Trabalho, de acordo\r\ncom as preferências do usuário, atravé" +
        "s de\r\num assistente.");
			dica.SetSuperToolTipTitle(btnMinhaEstacao, "MInha Estação");
			btnMinhaEstacao.TabIndex = 22;
			btnMinhaEstacao.Text = "Minha Estação";
			btnMinhaEstacao.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(btnMinhaEstacao, "Assistente de configuração ");
			btnMinhaEstacao.Click += new System.EventHandler(this.btnMinhaEstacao_Click);
			// 
			// ribbonButton1
			// 
			ribbonButton1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			ribbonButton1.IsFlat = true;
			ribbonButton1.IsPressed = false;
			ribbonButton1.Location = new System.Drawing.Point(56, 6);
			ribbonButton1.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton1.Name = "ribbonButton1";
			ribbonButton1.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton1.Size = new System.Drawing.Size(72, 50);
			dica.SetSuperToolTipText(ribbonButton1, "Cotações da bolsa de Chicago \r\n(pregão eletrônico)com delay de 10min.");
			dica.SetSuperToolTipTitle(ribbonButton1, "Bolsa de Chicago");
			ribbonButton1.TabIndex = 1;
			ribbonButton1.Text = "Eletrônico";
			ribbonButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(ribbonButton1, "Cotações da bolsa\r\nde Chicago (pregão eletrônico)com delay de 10min.");
			ribbonButton1.UseMnemonic = false;
			// 
			// ribbonButton2
			// 
			ribbonButton2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			ribbonButton2.IsFlat = true;
			ribbonButton2.IsPressed = false;
			ribbonButton2.Location = new System.Drawing.Point(4, 6);
			ribbonButton2.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton2.Name = "ribbonButton2";
			ribbonButton2.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton2.Size = new System.Drawing.Size(50, 50);
			dica.SetSuperToolTipText(ribbonButton2, "Cotações de fechamento da bolsa\r\nde Chicago (pregão eletrônico)).");
			dica.SetSuperToolTipTitle(ribbonButton2, "Bolsa de Chicago");
			ribbonButton2.TabIndex = 0;
			ribbonButton2.Text = "CBOT";
			ribbonButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(ribbonButton2, "Cotações da bolsa\r\nde Chicago com delay de 10min.");
			// 
			// ribbonButton5
			// 
			ribbonButton5.BackColor = System.Drawing.Color.Transparent;
			ribbonButton5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			ribbonButton5.IsFlat = true;
			ribbonButton5.IsPressed = false;
			ribbonButton5.Location = new System.Drawing.Point(4, 7);
			ribbonButton5.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton5.Name = "ribbonButton5";
			ribbonButton5.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton5.Size = new System.Drawing.Size(59, 70);
			dica.SetSuperToolTipText(ribbonButton5, "Gerador interativo de Análises Graficas,\r\nbaseadas em seleção de commodities.\r\n");
			dica.SetSuperToolTipTitle(ribbonButton5, "Análise Gráfica (Ctrl+G)");
			ribbonButton5.TabIndex = 59;
			ribbonButton5.Text = "Análise Gráfica";
			ribbonButton5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(ribbonButton5, "Gerador interativo de Ana\r\n");
			ribbonButton5.UseCompatibleTextRendering = true;
			// 
			// ribbonButton6
			// 
			ribbonButton6.BackColor = System.Drawing.Color.Transparent;
			ribbonButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ribbonButton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			ribbonButton6.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton6.Image")));
			ribbonButton6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			ribbonButton6.IsFlat = true;
			ribbonButton6.IsPressed = false;
			ribbonButton6.Location = new System.Drawing.Point(224, 7);
			ribbonButton6.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton6.Name = "ribbonButton6";
			ribbonButton6.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton6.Size = new System.Drawing.Size(70, 52);
			dica.SetSuperToolTipText(ribbonButton6, "Calculadora de conversão de\r\nmedidas rurais e cambias.");
			dica.SetSuperToolTipTitle(ribbonButton6, "AgroCalc (Ctrl+L)");
			ribbonButton6.TabIndex = 58;
			ribbonButton6.Text = "AgroCalc    ";
			ribbonButton6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(ribbonButton6, "Calculadora de conversão de\r\nmedidas rurais e cambias.");
			// 
			// ribbonButton10
			// 
			ribbonButton10.Enabled = false;
			ribbonButton10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton10.IsFlat = true;
			ribbonButton10.IsPressed = false;
			ribbonButton10.Location = new System.Drawing.Point(4, 23);
			ribbonButton10.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton10.Name = "ribbonButton10";
			ribbonButton10.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton10.Size = new System.Drawing.Size(75, 15);
			dica.SetSuperToolTipText(ribbonButton10, "Exibe/Oculta painel da planilha.");
			dica.SetSuperToolTipTitle(ribbonButton10, "Painel Gráfico");
			ribbonButton10.TabIndex = 40;
			ribbonButton10.Text = "Gráfico";
			ribbonButton10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton10, "Exibe/Oculta painel da planilha.");
			// 
			// ribbonButton11
			// 
			ribbonButton11.Enabled = false;
			ribbonButton11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton11.IsFlat = true;
			ribbonButton11.IsPressed = false;
			ribbonButton11.Location = new System.Drawing.Point(4, 4);
			ribbonButton11.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton11.Name = "ribbonButton11";
			ribbonButton11.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton11.Size = new System.Drawing.Size(75, 15);
			dica.SetSuperToolTipText(ribbonButton11, "Exibe/Oculta painel da planilha.");
			dica.SetSuperToolTipTitle(ribbonButton11, "Painel Planilha");
			ribbonButton11.TabIndex = 39;
			ribbonButton11.Text = "Planilha";
			ribbonButton11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton11, "Exibe/Oculta painel da planilha.");
			// 
			// ribbonButton13
			// 
			ribbonButton13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton13.IsFlat = true;
			ribbonButton13.IsPressed = false;
			ribbonButton13.Location = new System.Drawing.Point(163, 23);
			ribbonButton13.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton13.Name = "ribbonButton13";
			ribbonButton13.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton13.Size = new System.Drawing.Size(36, 32);
			dica.SetSuperToolTipText(ribbonButton13, "Exibe/Oculta grade horizontal do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton13, "Grade Horizontal");
			ribbonButton13.TabIndex = 14;
			ribbonButton13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton13, "Exibe/Oculta título do gráfico.");
			// 
			// ribbonButton14
			// 
			ribbonButton14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton14.IsFlat = true;
			ribbonButton14.IsPressed = false;
			ribbonButton14.Location = new System.Drawing.Point(125, 23);
			ribbonButton14.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton14.Name = "ribbonButton14";
			ribbonButton14.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton14.Size = new System.Drawing.Size(36, 32);
			dica.SetSuperToolTipText(ribbonButton14, "Exibe/Oculta grade horizontal do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton14, "Grade Horizontal");
			ribbonButton14.TabIndex = 13;
			ribbonButton14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton14, "Exibe/Oculta título do gráfico.");
			// 
			// ribbonButton15
			// 
			ribbonButton15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton15.IsFlat = true;
			ribbonButton15.IsPressed = false;
			ribbonButton15.Location = new System.Drawing.Point(88, 23);
			ribbonButton15.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton15.Name = "ribbonButton15";
			ribbonButton15.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton15.Size = new System.Drawing.Size(36, 32);
			dica.SetSuperToolTipText(ribbonButton15, "Exibe/Oculta grade horizontal do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton15, "Grade Horizontal");
			ribbonButton15.TabIndex = 12;
			ribbonButton15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton15, "Exibe/Oculta título do gráfico.");
			// 
			// ribbonItem1
			// 
			ribbonItem1.IsPressed = true;
			ribbonItem1.Location = new System.Drawing.Point(1, 1);
			ribbonItem1.Margin = new System.Windows.Forms.Padding(0);
			ribbonItem1.Name = "ribbonItem1";
			ribbonItem1.Size = new System.Drawing.Size(64, 48);
			dica.SetSuperToolTipText(ribbonItem1, "Modifica a cor de fundo do gráfico.");
			dica.SetSuperToolTipTitle(ribbonItem1, "Ferramenta Preencher");
			ribbonItem1.TabIndex = 2;
			ribbonItem1.TabStop = false;
			dica.SetToolTip(ribbonItem1, "Modifica a cor de fundo do gráfico.");
			// 
			// ribbonButton16
			// 
			ribbonButton16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton16.IsFlat = true;
			ribbonButton16.IsPressed = false;
			ribbonButton16.Location = new System.Drawing.Point(85, 23);
			ribbonButton16.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton16.Name = "ribbonButton16";
			ribbonButton16.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton16.Size = new System.Drawing.Size(116, 15);
			dica.SetSuperToolTipText(ribbonButton16, "Exibe/Oculta grade horizontal do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton16, "Grade Horizontal");
			ribbonButton16.TabIndex = 10;
			ribbonButton16.Text = "Grade Horizontal";
			ribbonButton16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton16, "Exibe/Oculta título do gráfico.");
			ribbonButton16.Visible = false;
			// 
			// ribbonButton17
			// 
			ribbonButton17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton17.IsFlat = true;
			ribbonButton17.IsPressed = false;
			ribbonButton17.Location = new System.Drawing.Point(85, 40);
			ribbonButton17.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton17.Name = "ribbonButton17";
			ribbonButton17.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton17.Size = new System.Drawing.Size(116, 15);
			dica.SetSuperToolTipText(ribbonButton17, "Exibe/Oculta grade vertical do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton17, "Grade Vertical");
			ribbonButton17.TabIndex = 9;
			ribbonButton17.Text = "Grade Vertical";
			ribbonButton17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton17, "Exibe/Oculta grade vertical do gráfico.");
			ribbonButton17.Visible = false;
			// 
			// ribbonButton18
			// 
			ribbonButton18.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton18.IsFlat = true;
			ribbonButton18.IsPressed = false;
			ribbonButton18.Location = new System.Drawing.Point(85, 4);
			ribbonButton18.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton18.Name = "ribbonButton18";
			ribbonButton18.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton18.Size = new System.Drawing.Size(116, 15);
			dica.SetSuperToolTipText(ribbonButton18, "Exibe/Oculta gráfico em 3D.");
			dica.SetSuperToolTipTitle(ribbonButton18, "Visualizar em 3D");
			ribbonButton18.TabIndex = 8;
			ribbonButton18.Text = "Visualizar em 3D";
			ribbonButton18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton18, "Exibe/Oculta gráfico em 3D.");
			// 
			// ribbonButton19
			// 
			ribbonButton19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton19.IsFlat = true;
			ribbonButton19.IsPressed = false;
			ribbonButton19.Location = new System.Drawing.Point(4, 40);
			ribbonButton19.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton19.Name = "ribbonButton19";
			ribbonButton19.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton19.Size = new System.Drawing.Size(62, 15);
			dica.SetSuperToolTipText(ribbonButton19, "Exibe/Oculta título dos eixos  do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton19, "Eixo");
			ribbonButton19.TabIndex = 7;
			ribbonButton19.Text = "Eixo";
			ribbonButton19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton19, "Exibe/Oculta título dos eixos  do gráfico.");
			// 
			// ribbonButton20
			// 
			ribbonButton20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton20.IsFlat = true;
			ribbonButton20.IsPressed = false;
			ribbonButton20.Location = new System.Drawing.Point(4, 23);
			ribbonButton20.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton20.Name = "ribbonButton20";
			ribbonButton20.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton20.Size = new System.Drawing.Size(79, 15);
			dica.SetSuperToolTipText(ribbonButton20, "Exibe/Oculta legenda do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton20, "Legenda");
			ribbonButton20.TabIndex = 6;
			ribbonButton20.Text = "Legenda";
			ribbonButton20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton20, "Exibe/Oculta título do gráfico.");
			// 
			// ribbonButton21
			// 
			ribbonButton21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton21.IsFlat = true;
			ribbonButton21.IsPressed = false;
			ribbonButton21.Location = new System.Drawing.Point(4, 4);
			ribbonButton21.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton21.Name = "ribbonButton21";
			ribbonButton21.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton21.Size = new System.Drawing.Size(62, 15);
			dica.SetSuperToolTipText(ribbonButton21, "Exibe/Oculta título do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton21, "Título");
			ribbonButton21.TabIndex = 5;
			ribbonButton21.Text = "Título";
			ribbonButton21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton21, "Exibe/Oculta título do gráfico.");
			// 
			// ribbonButton22
			// 
			ribbonButton22.BackColor = System.Drawing.Color.Transparent;
			ribbonButton22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ribbonButton22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			ribbonButton22.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton22.Image")));
			ribbonButton22.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			ribbonButton22.IsFlat = true;
			ribbonButton22.IsPressed = false;
			ribbonButton22.Location = new System.Drawing.Point(148, 7);
			ribbonButton22.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton22.Name = "ribbonButton22";
			ribbonButton22.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton22.Size = new System.Drawing.Size(70, 70);
			dica.SetSuperToolTipImage(ribbonButton22, ((System.Drawing.Image)(resources.GetObject("ribbonButton22.SuperToolTipImage"))));
			dica.SetSuperToolTipText(ribbonButton22, "Monitora e alerta  mudanças de preços das\r\ncommodities previamente agendadas pelo" +
        " usuário.");
			dica.SetSuperToolTipTitle(ribbonButton22, "Trava de Mercado (Ctrl+T)");
			ribbonButton22.TabIndex = 52;
			ribbonButton22.Text = "Trava de mercado";
			ribbonButton22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(ribbonButton22, "Monitor de mercado rural que\r\ndetecta mudanças com base nos\r\níndices indicados p" +
        "elo usuário.");
			// 
			// ribbonButton23
			// 
			ribbonButton23.BackColor = System.Drawing.Color.Transparent;
			ribbonButton23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ribbonButton23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			ribbonButton23.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton23.Image")));
			ribbonButton23.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			ribbonButton23.IsFlat = true;
			ribbonButton23.IsPressed = false;
			ribbonButton23.Location = new System.Drawing.Point(72, 7);
			ribbonButton23.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton23.Name = "ribbonButton23";
			ribbonButton23.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton23.Size = new System.Drawing.Size(70, 70);
			dica.SetSuperToolTipImage(ribbonButton23, ((System.Drawing.Image)(resources.GetObject("ribbonButton23.SuperToolTipImage"))));
			dica.SetSuperToolTipText(ribbonButton23, "Exibe as últimas cotações em tempo real e históricos\r\nde preços das principais " +
        "commodities.");
			dica.SetSuperToolTipTitle(ribbonButton23, "AgroResumo (Ctrl+E)");
			ribbonButton23.TabIndex = 54;
			ribbonButton23.Text = "Agro Resumo";
			ribbonButton23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(ribbonButton23, "Resumo histórico das cotações\r\nde commodities, dividido por \r\nestados.");
			// 
			// ribbonButton24
			// 
			ribbonButton24.BackColor = System.Drawing.Color.Transparent;
			ribbonButton24.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			ribbonButton24.IsFlat = true;
			ribbonButton24.IsPressed = false;
			ribbonButton24.Location = new System.Drawing.Point(4, 7);
			ribbonButton24.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton24.Name = "ribbonButton24";
			ribbonButton24.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton24.Size = new System.Drawing.Size(59, 70);
			dica.SetSuperToolTipText(ribbonButton24, "Gerador interativo de Análises Graficas,\r\nbaseadas em seleção de commodities.\r\n");
			dica.SetSuperToolTipTitle(ribbonButton24, "Análise Gráfica (Ctrl+G)");
			ribbonButton24.TabIndex = 59;
			ribbonButton24.Text = "Análise Gráfica";
			ribbonButton24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(ribbonButton24, "Gerador interativo de Ana\r\n");
			ribbonButton24.UseCompatibleTextRendering = true;
			// 
			// ribbonButton25
			// 
			ribbonButton25.BackColor = System.Drawing.Color.Transparent;
			ribbonButton25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ribbonButton25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			ribbonButton25.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton25.Image")));
			ribbonButton25.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			ribbonButton25.IsFlat = true;
			ribbonButton25.IsPressed = false;
			ribbonButton25.Location = new System.Drawing.Point(224, 7);
			ribbonButton25.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton25.Name = "ribbonButton25";
			ribbonButton25.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton25.Size = new System.Drawing.Size(70, 52);
			dica.SetSuperToolTipText(ribbonButton25, "Calculadora de conversão de\r\nmedidas rurais e cambias.");
			dica.SetSuperToolTipTitle(ribbonButton25, "AgroCalc (Ctrl+L)");
			ribbonButton25.TabIndex = 58;
			ribbonButton25.Text = "AgroCalc    ";
			ribbonButton25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(ribbonButton25, "Calculadora de conversão de\r\nmedidas rurais e cambias.");
			// 
			// ribbonButton29
			// 
			ribbonButton29.Enabled = false;
			ribbonButton29.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton29.IsFlat = true;
			ribbonButton29.IsPressed = false;
			ribbonButton29.Location = new System.Drawing.Point(4, 23);
			ribbonButton29.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton29.Name = "ribbonButton29";
			ribbonButton29.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton29.Size = new System.Drawing.Size(75, 15);
			dica.SetSuperToolTipText(ribbonButton29, "Exibe/Oculta painel da planilha.");
			dica.SetSuperToolTipTitle(ribbonButton29, "Painel Gráfico");
			ribbonButton29.TabIndex = 40;
			ribbonButton29.Text = "Gráfico";
			ribbonButton29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton29, "Exibe/Oculta painel da planilha.");
			// 
			// ribbonButton30
			// 
			ribbonButton30.Enabled = false;
			ribbonButton30.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton30.IsFlat = true;
			ribbonButton30.IsPressed = false;
			ribbonButton30.Location = new System.Drawing.Point(4, 4);
			ribbonButton30.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton30.Name = "ribbonButton30";
			ribbonButton30.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton30.Size = new System.Drawing.Size(75, 15);
			dica.SetSuperToolTipText(ribbonButton30, "Exibe/Oculta painel da planilha.");
			dica.SetSuperToolTipTitle(ribbonButton30, "Painel Planilha");
			ribbonButton30.TabIndex = 39;
			ribbonButton30.Text = "Planilha";
			ribbonButton30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton30, "Exibe/Oculta painel da planilha.");
			// 
			// ribbonButton31
			// 
			ribbonButton31.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton31.IsFlat = true;
			ribbonButton31.IsPressed = false;
			ribbonButton31.Location = new System.Drawing.Point(163, 23);
			ribbonButton31.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton31.Name = "ribbonButton31";
			ribbonButton31.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton31.Size = new System.Drawing.Size(36, 32);
			dica.SetSuperToolTipText(ribbonButton31, "Exibe/Oculta grade horizontal do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton31, "Grade Horizontal");
			ribbonButton31.TabIndex = 14;
			ribbonButton31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton31, "Exibe/Oculta título do gráfico.");
			// 
			// ribbonButton32
			// 
			ribbonButton32.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton32.IsFlat = true;
			ribbonButton32.IsPressed = false;
			ribbonButton32.Location = new System.Drawing.Point(125, 23);
			ribbonButton32.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton32.Name = "ribbonButton32";
			ribbonButton32.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton32.Size = new System.Drawing.Size(36, 32);
			dica.SetSuperToolTipText(ribbonButton32, "Exibe/Oculta grade horizontal do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton32, "Grade Horizontal");
			ribbonButton32.TabIndex = 13;
			ribbonButton32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton32, "Exibe/Oculta título do gráfico.");
			// 
			// ribbonButton33
			// 
			ribbonButton33.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton33.IsFlat = true;
			ribbonButton33.IsPressed = false;
			ribbonButton33.Location = new System.Drawing.Point(88, 23);
			ribbonButton33.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton33.Name = "ribbonButton33";
			ribbonButton33.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton33.Size = new System.Drawing.Size(36, 32);
			dica.SetSuperToolTipText(ribbonButton33, "Exibe/Oculta grade horizontal do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton33, "Grade Horizontal");
			ribbonButton33.TabIndex = 12;
			ribbonButton33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton33, "Exibe/Oculta título do gráfico.");
			// 
			// ribbonItem2
			// 
			ribbonItem2.IsPressed = true;
			ribbonItem2.Location = new System.Drawing.Point(1, 1);
			ribbonItem2.Margin = new System.Windows.Forms.Padding(0);
			ribbonItem2.Name = "ribbonItem2";
			ribbonItem2.Size = new System.Drawing.Size(64, 48);
			dica.SetSuperToolTipText(ribbonItem2, "Modifica a cor de fundo do gráfico.");
			dica.SetSuperToolTipTitle(ribbonItem2, "Ferramenta Preencher");
			ribbonItem2.TabIndex = 2;
			ribbonItem2.TabStop = false;
			dica.SetToolTip(ribbonItem2, "Modifica a cor de fundo do gráfico.");
			// 
			// ribbonButton34
			// 
			ribbonButton34.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton34.IsFlat = true;
			ribbonButton34.IsPressed = false;
			ribbonButton34.Location = new System.Drawing.Point(85, 23);
			ribbonButton34.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton34.Name = "ribbonButton34";
			ribbonButton34.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton34.Size = new System.Drawing.Size(116, 15);
			dica.SetSuperToolTipText(ribbonButton34, "Exibe/Oculta grade horizontal do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton34, "Grade Horizontal");
			ribbonButton34.TabIndex = 10;
			ribbonButton34.Text = "Grade Horizontal";
			ribbonButton34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton34, "Exibe/Oculta título do gráfico.");
			ribbonButton34.Visible = false;
			// 
			// ribbonButton35
			// 
			ribbonButton35.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton35.IsFlat = true;
			ribbonButton35.IsPressed = false;
			ribbonButton35.Location = new System.Drawing.Point(85, 40);
			ribbonButton35.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton35.Name = "ribbonButton35";
			ribbonButton35.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton35.Size = new System.Drawing.Size(116, 15);
			dica.SetSuperToolTipText(ribbonButton35, "Exibe/Oculta grade vertical do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton35, "Grade Vertical");
			ribbonButton35.TabIndex = 9;
			ribbonButton35.Text = "Grade Vertical";
			ribbonButton35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton35, "Exibe/Oculta grade vertical do gráfico.");
			ribbonButton35.Visible = false;
			// 
			// ribbonButton36
			// 
			ribbonButton36.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton36.IsFlat = true;
			ribbonButton36.IsPressed = false;
			ribbonButton36.Location = new System.Drawing.Point(85, 4);
			ribbonButton36.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton36.Name = "ribbonButton36";
			ribbonButton36.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton36.Size = new System.Drawing.Size(116, 15);
			dica.SetSuperToolTipText(ribbonButton36, "Exibe/Oculta gráfico em 3D.");
			dica.SetSuperToolTipTitle(ribbonButton36, "Visualizar em 3D");
			ribbonButton36.TabIndex = 8;
			ribbonButton36.Text = "Visualizar em 3D";
			ribbonButton36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton36, "Exibe/Oculta gráfico em 3D.");
			// 
			// ribbonButton37
			// 
			ribbonButton37.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton37.IsFlat = true;
			ribbonButton37.IsPressed = false;
			ribbonButton37.Location = new System.Drawing.Point(4, 40);
			ribbonButton37.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton37.Name = "ribbonButton37";
			ribbonButton37.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton37.Size = new System.Drawing.Size(62, 15);
			dica.SetSuperToolTipText(ribbonButton37, "Exibe/Oculta título dos eixos  do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton37, "Eixo");
			ribbonButton37.TabIndex = 7;
			ribbonButton37.Text = "Eixo";
			ribbonButton37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton37, "Exibe/Oculta título dos eixos  do gráfico.");
			// 
			// ribbonButton38
			// 
			ribbonButton38.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton38.IsFlat = true;
			ribbonButton38.IsPressed = false;
			ribbonButton38.Location = new System.Drawing.Point(4, 23);
			ribbonButton38.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton38.Name = "ribbonButton38";
			ribbonButton38.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton38.Size = new System.Drawing.Size(79, 15);
			dica.SetSuperToolTipText(ribbonButton38, "Exibe/Oculta legenda do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton38, "Legenda");
			ribbonButton38.TabIndex = 6;
			ribbonButton38.Text = "Legenda";
			ribbonButton38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton38, "Exibe/Oculta título do gráfico.");
			// 
			// ribbonButton39
			// 
			ribbonButton39.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton39.IsFlat = true;
			ribbonButton39.IsPressed = false;
			ribbonButton39.Location = new System.Drawing.Point(4, 4);
			ribbonButton39.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton39.Name = "ribbonButton39";
			ribbonButton39.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton39.Size = new System.Drawing.Size(62, 15);
			dica.SetSuperToolTipText(ribbonButton39, "Exibe/Oculta título do gráfico.");
			dica.SetSuperToolTipTitle(ribbonButton39, "Título");
			ribbonButton39.TabIndex = 5;
			ribbonButton39.Text = "Título";
			ribbonButton39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton39, "Exibe/Oculta título do gráfico.");
			// 
			// ribbonButton40
			// 
			ribbonButton40.BackColor = System.Drawing.Color.Transparent;
			ribbonButton40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ribbonButton40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			ribbonButton40.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton40.Image")));
			ribbonButton40.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			ribbonButton40.IsFlat = true;
			ribbonButton40.IsPressed = false;
			ribbonButton40.Location = new System.Drawing.Point(148, 7);
			ribbonButton40.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton40.Name = "ribbonButton40";
			ribbonButton40.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton40.Size = new System.Drawing.Size(70, 70);
			dica.SetSuperToolTipImage(ribbonButton40, ((System.Drawing.Image)(resources.GetObject("ribbonButton40.SuperToolTipImage"))));
			dica.SetSuperToolTipText(ribbonButton40, "Monitora e alerta  mudanças de preços das\r\ncommodities previamente agendadas pelo" +
        " usuário.");
			dica.SetSuperToolTipTitle(ribbonButton40, "Trava de Mercado (Ctrl+T)");
			ribbonButton40.TabIndex = 52;
			ribbonButton40.Text = "Trava de mercado";
			ribbonButton40.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(ribbonButton40, "Monitor de mercado rural que\r\ndetecta mudanças com base nos\r\níndices indicados p" +
        "elo usuário.");
			// 
			// ribbonButton41
			// 
			ribbonButton41.BackColor = System.Drawing.Color.Transparent;
			ribbonButton41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ribbonButton41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			ribbonButton41.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton41.Image")));
			ribbonButton41.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			ribbonButton41.IsFlat = true;
			ribbonButton41.IsPressed = false;
			ribbonButton41.Location = new System.Drawing.Point(72, 7);
			ribbonButton41.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton41.Name = "ribbonButton41";
			ribbonButton41.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton41.Size = new System.Drawing.Size(70, 70);
			dica.SetSuperToolTipImage(ribbonButton41, ((System.Drawing.Image)(resources.GetObject("ribbonButton41.SuperToolTipImage"))));
			dica.SetSuperToolTipText(ribbonButton41, "Exibe as últimas cotações em tempo real e históricos\r\nde preços das principais " +
        "commodities.");
			dica.SetSuperToolTipTitle(ribbonButton41, "AgroResumo (Ctrl+E)");
			ribbonButton41.TabIndex = 54;
			ribbonButton41.Text = "Agro Resumo";
			ribbonButton41.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(ribbonButton41, "Resumo histórico das cotações\r\nde commodities, dividido por \r\nestados.");
			// 
			// ribbonButton42
			// 
			ribbonButton42.BackColor = System.Drawing.Color.Transparent;
			ribbonButton42.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			ribbonButton42.IsFlat = true;
			ribbonButton42.IsPressed = false;
			ribbonButton42.Location = new System.Drawing.Point(4, 7);
			ribbonButton42.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton42.Name = "ribbonButton42";
			ribbonButton42.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton42.Size = new System.Drawing.Size(59, 70);
			dica.SetSuperToolTipText(ribbonButton42, "Gerador interativo de Análises Graficas,\r\nbaseadas em seleção de commodities.\r\n");
			dica.SetSuperToolTipTitle(ribbonButton42, "Análise Gráfica (Ctrl+G)");
			ribbonButton42.TabIndex = 59;
			ribbonButton42.Text = "Análise Gráfica";
			ribbonButton42.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(ribbonButton42, "Gerador interativo de Ana\r\n");
			ribbonButton42.UseCompatibleTextRendering = true;
			// 
			// ribbonButton43
			// 
			ribbonButton43.BackColor = System.Drawing.Color.Transparent;
			ribbonButton43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ribbonButton43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			ribbonButton43.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton43.Image")));
			ribbonButton43.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			ribbonButton43.IsFlat = true;
			ribbonButton43.IsPressed = false;
			ribbonButton43.Location = new System.Drawing.Point(224, 7);
			ribbonButton43.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton43.Name = "ribbonButton43";
			ribbonButton43.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton43.Size = new System.Drawing.Size(70, 52);
			dica.SetSuperToolTipText(ribbonButton43, "Calculadora de conversão de\r\nmedidas rurais e cambias.");
			dica.SetSuperToolTipTitle(ribbonButton43, "AgroCalc (Ctrl+L)");
			ribbonButton43.TabIndex = 58;
			ribbonButton43.Text = "AgroCalc    ";
			ribbonButton43.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dica.SetToolTip(ribbonButton43, "Calculadora de conversão de\r\nmedidas rurais e cambias.");
			// 
			// ribbonButton47
			// 
			ribbonButton47.Enabled = false;
			ribbonButton47.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton47.IsFlat = true;
			ribbonButton47.IsPressed = false;
			ribbonButton47.Location = new System.Drawing.Point(4, 23);
			ribbonButton47.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton47.Name = "ribbonButton47";
			ribbonButton47.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton47.Size = new System.Drawing.Size(75, 15);
			dica.SetSuperToolTipText(ribbonButton47, "Exibe/Oculta painel da planilha.");
			dica.SetSuperToolTipTitle(ribbonButton47, "Painel Gráfico");
			ribbonButton47.TabIndex = 40;
			ribbonButton47.Text = "Gráfico";
			ribbonButton47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dica.SetToolTip(ribbonButton47, "Exibe/Oculta painel da planilha.");
			// 
			// ribbonButton48
			// 
			ribbonButton48.Enabled = false;
			ribbonButton48.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ribbonButton48.IsFlat = true;
			ribbonButton48.IsPressed = false;
			ribbonButton48.Location = new System.Drawing.Point(4, 4);
			ribbonButton48.Margin = new System.Windows.Forms.Padding(1);
			ribbonButton48.Name = "ribbonButton48";
			ribbonButton48.Padding = new System.Windows.Forms.Padding(2);
			ribbonButton48.Size = new System.Drawing.Size(75, 15);
			dica.SetSuperToolTipText(ribbonButton48, "Exibe/Oculta painel da planilha.");
			dica.SetSuperToolTipTitle(ribbonButton48, "Painel Planilha");
		}
	}
}
