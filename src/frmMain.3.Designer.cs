using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Ascend.Windows.Forms;
using Estacao;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Threading;
using Boot.UI;

namespace Estacao
{
    public partial class frmMain : GradientForm
    {

        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.dica.SetSuperToolTipText(this.ribbonButton105, "Manual online da estação.\r\nMódulos básico e avançado.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton105, "Manual Online");
            this.ribbonButton105.TabIndex = 24;
            this.ribbonButton105.Text = "Manual Online";
            this.ribbonButton105.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton105, "Manual online da estação.\r\nMódulos básico e anvaçado.");
            this.ribbonButton106.BackColor = System.Drawing.Color.Transparent;
            this.dica.SetSuperToolTipText(this.ribbonButton106, "Atendimento Online aos assinantes.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton106, "Suporte Online");
            this.ribbonButton106.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton106.IsFlat = true;
            this.ribbonButton106.IsPressed = false;
            this.ribbonButton106.Location = new System.Drawing.Point(71, 7);
            this.ribbonButton106.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton106.Name = "ribbonButton106";
            this.ribbonButton106.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton106.Size = new System.Drawing.Size(59, 70);
            this.ribbonButton106.TabIndex = 23;
            this.ribbonButton106.Text = "Suporte Online";
            this.ribbonButton106.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton106, "Atendimento Online aos assinantes.");
            // 
            // ribbonButton107
            // 
            this.ribbonButton107.BackColor = System.Drawing.Color.Transparent;
            this.dica.SetSuperToolTipText(this.ribbonButton107, "Personaliza Estação de Trabalho, de acordo\r\ncom as preferências do usuário, atravé" +
                    "s de\r\num assistente.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton107, "MInha Estação");
            this.ribbonButton107.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton107.IsFlat = true;
            this.ribbonButton107.IsPressed = false;
            this.ribbonButton107.Location = new System.Drawing.Point(4, 7);
            this.ribbonButton107.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton107.Name = "ribbonButton107";
            this.ribbonButton107.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton107.Size = new System.Drawing.Size(59, 70);
            this.ribbonButton107.TabIndex = 22;
            this.ribbonButton107.Text = "Minha Estação";
            this.ribbonButton107.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton107, "Assistente de configuração ");
            // 
            // ribbonButton108
            // 
            this.ribbonButton108.BackColor = System.Drawing.Color.Transparent;
            this.dica.SetSuperToolTipText(this.ribbonButton108, "Exibe as últimas notícias de agricultura em tempo real,\r\ndireto da redação da Rua" +
                    "l Business.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton108, "Últimas Notícias");
            this.ribbonButton108.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton108.IsFlat = true;
            this.ribbonButton108.IsPressed = false;
            this.ribbonButton108.Location = new System.Drawing.Point(68, 4);
            this.ribbonButton108.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton108.Name = "ribbonButton108";
            this.ribbonButton108.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton108.Size = new System.Drawing.Size(59, 51);
            this.ribbonButton108.TabIndex = 64;
            this.ribbonButton108.Text = "Últimas";
            this.ribbonButton108.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton108, "Exibe as últimas notícias de agricultura em tempo real,\r\ndireto da redação da Bravovik " +
                    "Business.");
            // 
            // ribbonButton110
            // 
            this.ribbonButton110.BackColor = System.Drawing.Color.Transparent;
            this.dica.SetSuperToolTipText(this.ribbonButton110, "Exibe as últimas notícias de pecuaria em tempo real,\r\ndireto da redação da Bravovik B" +
                    "usiness.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton110, "Últimas Notícias");
            this.ribbonButton110.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton110.IsFlat = true;
            this.ribbonButton110.IsPressed = false;
            this.ribbonButton110.Location = new System.Drawing.Point(4, 4);
            this.ribbonButton110.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton110.Name = "ribbonButton110";
            this.ribbonButton110.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton110.Size = new System.Drawing.Size(59, 51);
            this.ribbonButton110.TabIndex = 63;
            this.ribbonButton110.Text = "Últimas";
            this.ribbonButton110.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton110, "Exibe as últimas notícias de pecuaria em tempo real,\r\ndireto da redação da Bravovik B" +
                    "usiness.");
            // 
            // ribbonButton111
            // 
            this.ribbonButton111.BackColor = System.Drawing.Color.Transparent;
            this.dica.SetSuperToolTipText(this.ribbonButton111, "Exibe as últimas notícias em tempo real,\r\ndireto da redação da Bravovik Business.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton111, "Últimas Notícias");
            this.ribbonButton111.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton111.IsFlat = true;
            this.ribbonButton111.IsPressed = false;
            this.ribbonButton111.Location = new System.Drawing.Point(129, 4);
            this.ribbonButton111.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton111.Name = "ribbonButton111";
            this.ribbonButton111.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton111.Size = new System.Drawing.Size(59, 51);
            this.ribbonButton111.TabIndex = 61;
            this.ribbonButton111.Text = "Últimas";
            this.ribbonButton111.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton111, "Exibe as últimas notícias em tempo real,\r\ndireto da redação da Bravovik Business.");
            // 
            // ribbonButton112
            // 
            this.ribbonButton112.BackColor = System.Drawing.Color.Transparent;
            this.dica.SetSuperToolTipText(this.ribbonButton112, "Exibe as últimas notícias de agricultura em tempo real,\r\ndireto da redação da Rua" +
                    "l Business.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton112, "Últimas Notícias");
            this.ribbonButton112.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton112.IsFlat = true;
            this.ribbonButton112.IsPressed = false;
            this.ribbonButton112.Location = new System.Drawing.Point(68, 4);
            this.ribbonButton112.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton112.Name = "ribbonButton112";
            this.ribbonButton112.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton112.Size = new System.Drawing.Size(59, 51);
            this.ribbonButton112.TabIndex = 64;
            this.ribbonButton112.Text = "Últimas";
            this.ribbonButton112.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton112, "Exibe as últimas notícias de agricultura em tempo real,\r\ndireto da redação da Bravovik " +
                    "Business.");
            // 
            // ribbonButton113
            // 
            this.ribbonButton113.BackColor = System.Drawing.Color.Transparent;
            this.dica.SetSuperToolTipText(this.ribbonButton113, "Exibe as últimas notícias de pecuaria em tempo real,\r\ndireto da redação da Bravovik B" +
                    "usiness.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton113, "Últimas Notícias");
            this.ribbonButton113.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton113.IsFlat = true;
            this.ribbonButton113.IsPressed = false;
            this.ribbonButton113.Location = new System.Drawing.Point(4, 4);
            this.ribbonButton113.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton113.Name = "ribbonButton113";
            this.ribbonButton113.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton113.Size = new System.Drawing.Size(59, 51);
            this.ribbonButton113.TabIndex = 63;
            this.ribbonButton113.Text = "Últimas";
            this.ribbonButton113.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton113, "Exibe as últimas notícias de pecuaria em tempo real,\r\ndireto da redação da Bravovik B" +
                    "usiness.");
            // 
            // ribbonButton114
            // 
            this.ribbonButton114.BackColor = System.Drawing.Color.Transparent;
            this.dica.SetSuperToolTipText(this.ribbonButton114, "Exibe as últimas notícias em tempo real,\r\ndireto da redação da Bravovik Business.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton114, "Últimas Notícias");
            this.ribbonButton114.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton114.IsFlat = true;
            this.ribbonButton114.IsPressed = false;
            this.ribbonButton114.Location = new System.Drawing.Point(129, 4);
            this.ribbonButton114.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton114.Name = "ribbonButton114";
            this.ribbonButton114.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton114.Size = new System.Drawing.Size(59, 51);
            this.ribbonButton114.TabIndex = 61;
            this.ribbonButton114.Text = "Últimas";
            this.ribbonButton114.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton114, "Exibe as últimas notícias em tempo real,\r\ndireto da redação da Bravovik Business.");
            // 
            // ribbonButton115
            // 
            this.dica.SetSuperToolTipText(this.ribbonButton115, "Gráficos estratégicos Agricultura");
            this.dica.SetSuperToolTipTitle(this.ribbonButton115, "Gráficos estratégicos Agricultura");
            this.ribbonButton115.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton115.IsFlat = true;
            this.ribbonButton115.IsPressed = false;
            this.ribbonButton115.Location = new System.Drawing.Point(68, 6);
            this.ribbonButton115.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton115.Name = "ribbonButton115";
            this.ribbonButton115.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton115.Size = new System.Drawing.Size(66, 50);
            this.ribbonButton115.TabIndex = 2;
            this.ribbonButton115.Text = "Agricultura";
            this.ribbonButton115.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton115, "Horários de fechamento da bolsa");
            this.ribbonButton115.UseMnemonic = false;
            // 
            // ribbonButton116
            // 
            this.dica.SetSuperToolTipText(this.ribbonButton116, "Gráficos estratégicos Pecúaria");
            this.dica.SetSuperToolTipTitle(this.ribbonButton116, "Gráficos estratégicos Pecúaria");
            this.ribbonButton116.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton116.IsFlat = true;
            this.ribbonButton116.IsPressed = false;
            this.ribbonButton116.Location = new System.Drawing.Point(2, 6);
            this.ribbonButton116.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton116.Name = "ribbonButton116";
            this.ribbonButton116.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton116.Size = new System.Drawing.Size(60, 50);
            this.ribbonButton116.TabIndex = 0;
            this.ribbonButton116.Text = "Pecúaria";
            this.ribbonButton116.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton116, "Horários da bolsa\r\nde Chicago com delay de 10min.");
            // 
            // ribbonButton120
            // 
            this.ribbonButton120.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton120.IsFlat = true;
            this.ribbonButton120.IsPressed = false;
            this.ribbonButton120.Location = new System.Drawing.Point(163, 23);
            this.ribbonButton120.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton120.Name = "ribbonButton120";
            this.ribbonButton120.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton120.Size = new System.Drawing.Size(36, 32);
            this.dica.SetSuperToolTipText(this.ribbonButton120, "Exibe/Oculta grade horizontal do gráfico.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton120, "Grade Horizontal");
            this.ribbonButton120.TabIndex = 14;
            this.ribbonButton120.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dica.SetToolTip(this.ribbonButton120, "Exibe/Oculta título do gráfico.");
            // 
            // ribbonButton121
            // 
            this.ribbonButton121.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton121.IsFlat = true;
            this.ribbonButton121.IsPressed = false;
            this.ribbonButton121.Location = new System.Drawing.Point(125, 23);
            this.ribbonButton121.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton121.Name = "ribbonButton121";
            this.ribbonButton121.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton121.Size = new System.Drawing.Size(36, 32);
            this.dica.SetSuperToolTipText(this.ribbonButton121, "Exibe/Oculta grade horizontal do gráfico.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton121, "Grade Horizontal");
            this.ribbonButton121.TabIndex = 13;
            this.ribbonButton121.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dica.SetToolTip(this.ribbonButton121, "Exibe/Oculta título do gráfico.");
            // 
            // ribbonButton123
            // 
            this.ribbonButton123.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton123.IsFlat = true;
            this.ribbonButton123.IsPressed = false;
            this.ribbonButton123.Location = new System.Drawing.Point(88, 23);
            this.ribbonButton123.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton123.Name = "ribbonButton123";
            this.ribbonButton123.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton123.Size = new System.Drawing.Size(36, 32);
            this.dica.SetSuperToolTipText(this.ribbonButton123, "Exibe/Oculta grade horizontal do gráfico.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton123, "Grade Horizontal");
            this.ribbonButton123.TabIndex = 12;
            this.ribbonButton123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dica.SetToolTip(this.ribbonButton123, "Exibe/Oculta título do gráfico.");
            // 
            // ribbonItem5
            // 
            this.dica.SetSuperToolTipText(this.ribbonItem5, "Modifica a cor de fundo do gráfico.");
            this.dica.SetSuperToolTipTitle(this.ribbonItem5, "Ferramenta Preencher");
            this.ribbonItem5.IsPressed = true;
            this.ribbonItem5.Location = new System.Drawing.Point(1, 1);
            this.ribbonItem5.Margin = new System.Windows.Forms.Padding(0);
            this.ribbonItem5.Name = "ribbonItem5";
            this.ribbonItem5.Size = new System.Drawing.Size(64, 48);
            this.ribbonItem5.TabIndex = 2;
            this.ribbonItem5.TabStop = false;
            this.dica.SetToolTip(this.ribbonItem5, "Modifica a cor de fundo do gráfico.");
            // 
            // ribbonButton124
            // 
            this.ribbonButton124.Enabled = false;
            this.ribbonButton124.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton124.IsFlat = true;
            this.ribbonButton124.IsPressed = false;
            this.ribbonButton124.Location = new System.Drawing.Point(4, 23);
            this.ribbonButton124.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton124.Name = "ribbonButton124";
            this.ribbonButton124.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton124.Size = new System.Drawing.Size(75, 15);
            this.dica.SetSuperToolTipText(this.ribbonButton124, "Exibe/Oculta painel da planilha.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton124, "Painel Gráfico");
            this.ribbonButton124.TabIndex = 40;
            this.ribbonButton124.Text = "Gráfico";
            this.ribbonButton124.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dica.SetToolTip(this.ribbonButton124, "Exibe/Oculta painel da planilha.");
            // 
            // ribbonButton125
            // 
            this.ribbonButton125.Enabled = false;
            this.ribbonButton125.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton125.IsFlat = true;
            this.ribbonButton125.IsPressed = false;
            this.ribbonButton125.Location = new System.Drawing.Point(4, 4);
            this.ribbonButton125.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton125.Name = "ribbonButton125";
            this.ribbonButton125.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton125.Size = new System.Drawing.Size(75, 15);
            this.dica.SetSuperToolTipText(this.ribbonButton125, "Exibe/Oculta painel da planilha.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton125, "Painel Planilha");
            this.ribbonButton125.TabIndex = 39;
            this.ribbonButton125.Text = "Planilha";
            this.ribbonButton125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dica.SetToolTip(this.ribbonButton125, "Exibe/Oculta painel da planilha.");
            // 
            // ribbonButton126
            // 
            this.ribbonButton126.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton126.IsFlat = true;
            this.ribbonButton126.IsPressed = false;
            this.ribbonButton126.Location = new System.Drawing.Point(85, 23);
            this.ribbonButton126.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton126.Name = "ribbonButton126";
            this.ribbonButton126.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton126.Size = new System.Drawing.Size(116, 15);
            this.dica.SetSuperToolTipText(this.ribbonButton126, "Exibe/Oculta grade horizontal do gráfico.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton126, "Grade Horizontal");
            this.ribbonButton126.TabIndex = 10;
            this.ribbonButton126.Text = "Grade Horizontal";
            this.ribbonButton126.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dica.SetToolTip(this.ribbonButton126, "Exibe/Oculta título do gráfico.");
            this.ribbonButton126.Visible = false;
            // 
            // ribbonButton127
            // 
            this.ribbonButton127.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton127.IsFlat = true;
            this.ribbonButton127.IsPressed = false;
            this.ribbonButton127.Location = new System.Drawing.Point(85, 40);
            this.ribbonButton127.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton127.Name = "ribbonButton127";
            this.ribbonButton127.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton127.Size = new System.Drawing.Size(116, 15);
            this.dica.SetSuperToolTipText(this.ribbonButton127, "Exibe/Oculta grade vertical do gráfico.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton127, "Grade Vertical");
            this.ribbonButton127.TabIndex = 9;
            this.ribbonButton127.Text = "Grade Vertical";
            this.ribbonButton127.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dica.SetToolTip(this.ribbonButton127, "Exibe/Oculta grade vertical do gráfico.");
            this.ribbonButton127.Visible = false;
            // 
            // ribbonButton128
            // 
            this.ribbonButton128.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton128.IsFlat = true;
            this.ribbonButton128.IsPressed = false;
            this.ribbonButton128.Location = new System.Drawing.Point(85, 4);
            this.ribbonButton128.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton128.Name = "ribbonButton128";
            this.ribbonButton128.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton128.Size = new System.Drawing.Size(116, 15);
            this.dica.SetSuperToolTipText(this.ribbonButton128, "Exibe/Oculta gráfico em 3D.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton128, "Visualizar em 3D");
            this.ribbonButton128.TabIndex = 8;
            this.ribbonButton128.Text = "Visualizar em 3D";
            this.ribbonButton128.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dica.SetToolTip(this.ribbonButton128, "Exibe/Oculta gráfico em 3D.");
            // 
            // ribbonButton129
            // 
            this.ribbonButton129.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton129.IsFlat = true;
            this.ribbonButton129.IsPressed = false;
            this.ribbonButton129.Location = new System.Drawing.Point(4, 40);
            this.ribbonButton129.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton129.Name = "ribbonButton129";
            this.ribbonButton129.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton129.Size = new System.Drawing.Size(62, 15);
            this.dica.SetSuperToolTipText(this.ribbonButton129, "Exibe/Oculta título dos eixos  do gráfico.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton129, "Eixo");
            this.ribbonButton129.TabIndex = 7;
            this.ribbonButton129.Text = "Eixo";
            this.ribbonButton129.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dica.SetToolTip(this.ribbonButton129, "Exibe/Oculta título dos eixos  do gráfico.");
            // 
            // ribbonButton130
            // 
            this.ribbonButton130.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton130.IsFlat = true;
            this.ribbonButton130.IsPressed = false;
            this.ribbonButton130.Location = new System.Drawing.Point(4, 23);
            this.ribbonButton130.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton130.Name = "ribbonButton130";
            this.ribbonButton130.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton130.Size = new System.Drawing.Size(79, 15);
            this.dica.SetSuperToolTipText(this.ribbonButton130, "Exibe/Oculta legenda do gráfico.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton130, "Legenda");
            this.ribbonButton130.TabIndex = 6;
            this.ribbonButton130.Text = "Legenda";
            this.ribbonButton130.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dica.SetToolTip(this.ribbonButton130, "Exibe/Oculta título do gráfico.");
            // 
            // ribbonButton131
            // 
            this.ribbonButton131.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton131.IsFlat = true;
            this.ribbonButton131.IsPressed = false;
            this.ribbonButton131.Location = new System.Drawing.Point(4, 4);
            this.ribbonButton131.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton131.Name = "ribbonButton131";
            this.ribbonButton131.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton131.Size = new System.Drawing.Size(62, 15);
            this.dica.SetSuperToolTipText(this.ribbonButton131, "Exibe/Oculta título do gráfico.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton131, "Título");
            this.ribbonButton131.TabIndex = 5;
            this.ribbonButton131.Text = "Título";
            this.ribbonButton131.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dica.SetToolTip(this.ribbonButton131, "Exibe/Oculta título do gráfico.");
            // 
            // ribbonButton132
            // 
            this.ribbonButton132.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton132.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dica.SetSuperToolTipText(this.ribbonButton132, "Cotações do Mercado Atacadista de bovinos, suinos e aves.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton132, "Mercado Atacadista");
            this.ribbonButton132.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ribbonButton132.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton132.IsFlat = true;
            this.ribbonButton132.IsPressed = false;
            this.ribbonButton132.Location = new System.Drawing.Point(296, 7);
            this.ribbonButton132.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton132.Name = "ribbonButton132";
            this.ribbonButton132.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton132.Size = new System.Drawing.Size(70, 70);
            this.ribbonButton132.TabIndex = 60;
            this.ribbonButton132.Text = "Mercado Atacadista";
            this.ribbonButton132.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton132, "Cotações do Mercado Atacadista de bovinos, suinos e aves.");
            // 
            // ribbonButton133
            // 
            this.ribbonButton133.BackColor = System.Drawing.Color.Transparent;
            this.dica.SetSuperToolTipText(this.ribbonButton133, "Gerador interativo de Análises Graficas,\r\nbaseadas em seleção de commodities.\r\n");
            this.dica.SetSuperToolTipTitle(this.ribbonButton133, "Análise Gráfica (Ctrl+G)");
            this.ribbonButton133.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton133.IsFlat = true;
            this.ribbonButton133.IsPressed = false;
            this.ribbonButton133.Location = new System.Drawing.Point(4, 7);
            this.ribbonButton133.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton133.Name = "ribbonButton133";
            this.ribbonButton133.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton133.Size = new System.Drawing.Size(59, 70);
            this.ribbonButton133.TabIndex = 59;
            this.ribbonButton133.Text = "Análise Gráfica";
            this.ribbonButton133.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton133, "Gerador interativo de Ana\r\n");
            this.ribbonButton133.UseCompatibleTextRendering = true;
            // 
            // ribbonButton134
            // 
            this.ribbonButton134.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton134.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dica.SetSuperToolTipText(this.ribbonButton134, "Calculadora de conversão de\r\nmedidas rurais e cambias.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton134, "AgroCalc (Ctrl+L)");
            this.ribbonButton134.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ribbonButton134.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton134.Image")));
            this.ribbonButton134.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton134.IsFlat = true;
            this.ribbonButton134.IsPressed = false;
            this.ribbonButton134.Location = new System.Drawing.Point(224, 7);
            this.ribbonButton134.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton134.Name = "ribbonButton134";
            this.ribbonButton134.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton134.Size = new System.Drawing.Size(70, 52);
            this.ribbonButton134.TabIndex = 58;
            this.ribbonButton134.Text = "AgroCalc    ";
            this.ribbonButton134.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton134, "Calculadora de conversão de\r\nmedidas rurais e cambias.");
            // 
            // ribbonButton135
            // 
            this.ribbonButton135.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton135.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dica.SetSuperToolTipImage(this.ribbonButton135, ((System.Drawing.Image)(resources.GetObject("ribbonButton135.SuperToolTipImage"))));
            this.dica.SetSuperToolTipText(this.ribbonButton135, "Monitora e alerta  mudanças de preços das\r\ncommodities previamente agendadas pel" +
                    "o usuário.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton135, "Trava de Mercado (Ctrl+T)");
            this.ribbonButton135.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ribbonButton135.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton135.Image")));
            this.ribbonButton135.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton135.IsFlat = true;
            this.ribbonButton135.IsPressed = false;
            this.ribbonButton135.Location = new System.Drawing.Point(148, 7);
            this.ribbonButton135.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton135.Name = "ribbonButton135";
            this.ribbonButton135.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton135.Size = new System.Drawing.Size(70, 70);
            this.ribbonButton135.TabIndex = 52;
            this.ribbonButton135.Text = "Trava de mercado";
            this.ribbonButton135.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton135, "Monitor de mercado rural que\r\ndetecta mudanças com base nos\r\níndices indicados pelo" +
                " usuário.");
            // 
            // ribbonButton136
            // 
            this.ribbonButton136.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton136.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dica.SetSuperToolTipImage(this.ribbonButton136, ((System.Drawing.Image)(resources.GetObject("ribbonButton136.SuperToolTipImage"))));
            this.dica.SetSuperToolTipText(this.ribbonButton136, "Exibe as últimas cotações em tempo real e históricos\r\nde preços das principais c" +
                    "ommodities.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton136, "AgroResumo (Ctrl+E)");
            this.ribbonButton136.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ribbonButton136.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton136.Image")));
            this.ribbonButton136.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton136.IsFlat = true;
            this.ribbonButton136.IsPressed = false;
            this.ribbonButton136.Location = new System.Drawing.Point(72, 7);
            this.ribbonButton136.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton136.Name = "ribbonButton136";
            this.ribbonButton136.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ribbonButton136.Size = new System.Drawing.Size(70, 70);
            this.ribbonButton136.TabIndex = 54;
            this.ribbonButton136.Text = "Agro Resumo";
            this.ribbonButton136.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton136, "Resumo histórico das cotações\r\nde commodities, dividido por \r\nestados.");
            // 
            // btnGrafEagro
            // 
            this.dica.SetSuperToolTipText(this.btnGrafEagro, "Gráficos estratégicos Agricultura");
            this.dica.SetSuperToolTipTitle(this.btnGrafEagro, "Gráficos estratégicos Agricultura");
            this.btnGrafEagro.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGrafEagro.IsFlat = true;
            this.btnGrafEagro.IsPressed = false;
            this.btnGrafEagro.Location = new System.Drawing.Point(68, 6);
            this.btnGrafEagro.Margin = new System.Windows.Forms.Padding(1);
            this.btnGrafEagro.Name = "btnGrafEagro";
            this.btnGrafEagro.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnGrafEagro.Size = new System.Drawing.Size(66, 50);
            this.btnGrafEagro.TabIndex = 2;
            this.btnGrafEagro.Text = "Agricultura";
            this.btnGrafEagro.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.btnGrafEagro, "Horários de fechamento da bolsa");
            this.btnGrafEagro.UseMnemonic = false;
            // 
            // btnGrafEpec
            // 
            this.dica.SetSuperToolTipText(this.btnGrafEpec, "Gráficos estratégicos Pecúaria");
            this.dica.SetSuperToolTipTitle(this.btnGrafEpec, "Gráficos estratégicos Pecúaria");
            this.btnGrafEpec.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGrafEpec.IsFlat = true;
            this.btnGrafEpec.IsPressed = false;
            this.btnGrafEpec.Location = new System.Drawing.Point(2, 6);
            this.btnGrafEpec.Margin = new System.Windows.Forms.Padding(1);
            this.btnGrafEpec.Name = "btnGrafEpec";
            this.btnGrafEpec.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnGrafEpec.Size = new System.Drawing.Size(60, 50);
            this.btnGrafEpec.TabIndex = 0;
            this.btnGrafEpec.Text = "Pecúaria";
            this.btnGrafEpec.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.btnGrafEpec, "Horários da bolsa\r\nde Chicago com delay de 10min.");
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.AntiAlias = true;
            this.gradientPanel1.BackColor = System.Drawing.Color.FromArgb(0, 240, 240, 240);
            this.gradientPanel1.Controls.Add(this.barraAnalise);
            this.gradientPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gradientPanel1.GradientHighColor = System.Drawing.Color.FromArgb(199, 216, 234);
            this.gradientPanel1.GradientLowColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.gradientPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientPanel1.Location = new System.Drawing.Point(0, 116);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(34, 554);
            this.gradientPanel1.TabIndex = 37;
            // 
            // barraTar
            // 
            this.barraTar.BackColor = System.Drawing.Color.Transparent;
            this.barraTar.BorderColor = System.Drawing.Color.Transparent;
            this.barraTar.ContextMenuStrip = this.menuTarefas;
            this.barraTar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barraTar.DrawMode = Boot.UI.TabDrawMode.OwnerDrawFixed;
            this.barraTar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.barraTar.Location = new System.Drawing.Point(34, 646);
            this.barraTar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.barraTar.Name = "barraTar";
            this.barraTar.SelectedIndex = 0;
            this.barraTar.SelectedTabColor = System.Drawing.Color.FromArgb(227, 236, 249);
            this.barraTar.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barraTar.Size = new System.Drawing.Size(931, 24);
            this.barraTar.TabColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.barraTar.TabGradientColor = System.Drawing.Color.FromArgb(199, 216, 234);
            this.barraTar.TabHeight = 22;
            this.barraTar.TabIndex = 38;
            this.barraTar.Tabs.AddRange(new Boot.UI.SimpleTabPage[] {
            this.simpleTabPage1});
            this.barraTar.TabsBackColor = System.Drawing.Color.FromArgb(102, 144, 234);
            this.barraTar.TabsLayout = Boot.UI.TabsLayout.Bottom;
            this.barraTar.Text = "simpleTabControl1";
            this.barraTar.UpperSpace = 0;
            this.barraTar.SelectedIndexChanged += new System.EventHandler(this.barraTar_SelectedIndexChanged);
            // 
            // menuTarefas
            // 
            this.menuTarefas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuJanelaFecharTodas,
            this.toolStripSeparator1,
            this.mnuJanelaCascata,
            this.mnuJanelaLadoHorizontal,
            this.mnuJanelaLadoVertical,
            this.mnuJanelaMostrarArea});
            this.menuTarefas.Name = "menuTarefas";
            this.menuTarefas.Size = new System.Drawing.Size(266, 120);
            // 
            // mnuJanelaFecharTodas
            // 
            this.mnuJanelaFecharTodas.Name = "mnuJanelaFecharTodas";
            this.mnuJanelaFecharTodas.Size = new System.Drawing.Size(265, 22);
            this.mnuJanelaFecharTodas.Text = "&Fechar Todas";
            this.mnuJanelaFecharTodas.Click += new System.EventHandler(this.mnuJanelaFecharTodas_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(262, 6);
            // 
            // mnuJanelaCascata
            // 
            this.mnuJanelaCascata.Name = "mnuJanelaCascata";
            this.mnuJanelaCascata.Size = new System.Drawing.Size(265, 22);
            this.mnuJanelaCascata.Text = "Janelas em &cascata";
            this.mnuJanelaCascata.Click += new System.EventHandler(this.mnuJanelaCascata_Click);
            // 
            // mnuJanelaLadoHorizontal
            // 
            this.mnuJanelaLadoHorizontal.Name = "mnuJanelaLadoHorizontal";
            this.mnuJanelaLadoHorizontal.Size = new System.Drawing.Size(265, 22);
            this.mnuJanelaLadoHorizontal.Text = "Janelas lado a  lado &horizontalmente";
            this.mnuJanelaLadoHorizontal.Click += new System.EventHandler(this.mnuJanelaLadoHorizontal_Click);
            // 
            // mnuJanelaLadoVertical
            // 
            this.mnuJanelaLadoVertical.Name = "mnuJanelaLadoVertical";
            this.mnuJanelaLadoVertical.Size = new System.Drawing.Size(265, 22);
            this.mnuJanelaLadoVertical.Text = "Janelas lado a  lado &verticalmente";
            this.mnuJanelaLadoVertical.Click += new System.EventHandler(this.mnuJanelaLadoVertical_Click);
            // 
            // mnuJanelaMostrarArea
            // 
            this.mnuJanelaMostrarArea.Name = "mnuJanelaMostrarArea";
            this.mnuJanelaMostrarArea.Size = new System.Drawing.Size(265, 22);
            this.mnuJanelaMostrarArea.Text = "&Mostrar área de trabalho";
            this.mnuJanelaMostrarArea.Click += new System.EventHandler(this.mnuJanelaMostrarArea_Click);
            // 
            // simpleTabPage1
            // 
            this.simpleTabPage1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.simpleTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.simpleTabPage1.Location = new System.Drawing.Point(0, 0);
            this.simpleTabPage1.Name = "simpleTabPage1";
            this.simpleTabPage1.Size = new System.Drawing.Size(929, 0);
            this.simpleTabPage1.TabIndex = 0;
            this.simpleTabPage1.Text = "Iniciando interface...";
            // 
            // timerConexao
            // 
            this.timerConexao.Enabled = true;
            this.timerConexao.Tick += new System.EventHandler(this.timerConexao_Tick);
            // 
            // ribbonGroup8
            // 
            this.ribbonGroup8.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup8.Controls.Add(this.ribbonButton7);
            this.ribbonGroup8.Controls.Add(this.ribbonButton8);
            this.ribbonGroup8.Controls.Add(this.ribbonButton9);
            this.ribbonGroup8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup8.Location = new System.Drawing.Point(315, 4);
            this.ribbonGroup8.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup8.Name = "ribbonGroup8";
            this.ribbonGroup8.Size = new System.Drawing.Size(131, 79);
            this.ribbonGroup8.TabIndex = 57;
            this.ribbonGroup8.TabStop = false;
            this.ribbonGroup8.Text = "Trava de Mercado";
            // 
            // ribbonGroup9
            // 
            this.ribbonGroup9.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup9.Controls.Add(this.ribbonButton10);
            this.ribbonGroup9.Controls.Add(this.ribbonButton11);
            this.ribbonGroup9.Location = new System.Drawing.Point(448, 4);
            this.ribbonGroup9.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup9.Name = "ribbonGroup9";
            this.ribbonGroup9.Size = new System.Drawing.Size(105, 79);
            this.ribbonGroup9.TabIndex = 56;
            this.ribbonGroup9.TabStop = false;
            this.ribbonGroup9.Text = "Análise gráfica";
            // 
            // ribbonGroup10
            // 
            this.ribbonGroup10.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup10.Controls.Add(this.ribbonButton13);
            this.ribbonGroup10.Controls.Add(this.ribbonButton14);
            this.ribbonGroup10.Controls.Add(this.ribbonButton15);
            this.ribbonGroup10.Controls.Add(this.ribbonGallery2);
            this.ribbonGroup10.Controls.Add(this.ribbonButton16);
            this.ribbonGroup10.Controls.Add(this.ribbonButton17);
            this.ribbonGroup10.Controls.Add(this.ribbonButton18);
            this.ribbonGroup10.Controls.Add(this.ribbonButton19);
            this.ribbonGroup10.Controls.Add(this.ribbonButton20);
            this.ribbonGroup10.Controls.Add(this.ribbonButton21);
            this.ribbonGroup10.Enabled = false;
            this.ribbonGroup10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup10.Location = new System.Drawing.Point(555, 4);
            this.ribbonGroup10.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup10.Name = "ribbonGroup10";
            this.ribbonGroup10.Size = new System.Drawing.Size(301, 79);
            this.ribbonGroup10.TabIndex = 55;
            this.ribbonGroup10.TabStop = false;
            this.ribbonGroup10.Text = "Formatar Gráfico";
            // 
            // ribbonGallery2
            // 
            this.ribbonGallery2.Controls.Add(this.ribbonItem1);
            this.ribbonGallery2.Location = new System.Drawing.Point(210, 6);
            this.ribbonGallery2.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGallery2.Name = "ribbonGallery2";
            this.ribbonGallery2.Padding = new System.Windows.Forms.Padding(1);
            this.ribbonGallery2.Size = new System.Drawing.Size(74, 50);
            this.ribbonGallery2.TabIndex = 11;
            // 
            // ribbonGroup11
            // 
            this.ribbonGroup11.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup11.Controls.Add(this.ribbonButton26);
            this.ribbonGroup11.Controls.Add(this.ribbonButton27);
            this.ribbonGroup11.Controls.Add(this.ribbonButton28);
            this.ribbonGroup11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup11.Location = new System.Drawing.Point(315, 4);
            this.ribbonGroup11.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup11.Name = "ribbonGroup11";
            this.ribbonGroup11.Size = new System.Drawing.Size(131, 79);
            this.ribbonGroup11.TabIndex = 57;
            this.ribbonGroup11.TabStop = false;
            this.ribbonGroup11.Text = "Trava de Mercado";
            // 
            // ribbonGroup12
            // 
            this.ribbonGroup12.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup12.Controls.Add(this.ribbonButton29);
            this.ribbonGroup12.Controls.Add(this.ribbonButton30);
            this.ribbonGroup12.Location = new System.Drawing.Point(448, 4);
            this.ribbonGroup12.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup12.Name = "ribbonGroup12";
            this.ribbonGroup12.Size = new System.Drawing.Size(105, 79);
            this.ribbonGroup12.TabIndex = 56;
            this.ribbonGroup12.TabStop = false;
            this.ribbonGroup12.Text = "Análise gráfica";
            // 
            // ribbonGroup13
            // 
            this.ribbonGroup13.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup13.Controls.Add(this.ribbonButton31);
            this.ribbonGroup13.Controls.Add(this.ribbonButton32);
            this.ribbonGroup13.Controls.Add(this.ribbonButton33);
            this.ribbonGroup13.Controls.Add(this.ribbonGallery3);
            this.ribbonGroup13.Controls.Add(this.ribbonButton34);
            this.ribbonGroup13.Controls.Add(this.ribbonButton35);
            this.ribbonGroup13.Controls.Add(this.ribbonButton36);
            this.ribbonGroup13.Controls.Add(this.ribbonButton37);
            this.ribbonGroup13.Controls.Add(this.ribbonButton38);
            this.ribbonGroup13.Controls.Add(this.ribbonButton39);
            this.ribbonGroup13.Enabled = false;
            this.ribbonGroup13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup13.Location = new System.Drawing.Point(555, 4);
            this.ribbonGroup13.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup13.Name = "ribbonGroup13";
            this.ribbonGroup13.Size = new System.Drawing.Size(301, 79);
            this.ribbonGroup13.TabIndex = 55;
            this.ribbonGroup13.TabStop = false;
            this.ribbonGroup13.Text = "Formatar Gráfico";
            // 
            // ribbonGallery3
            // 
            this.ribbonGallery3.Controls.Add(this.ribbonItem2);
            this.ribbonGallery3.Location = new System.Drawing.Point(210, 6);
            this.ribbonGallery3.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGallery3.Name = "ribbonGallery3";
            this.ribbonGallery3.Padding = new System.Windows.Forms.Padding(1);
            this.ribbonGallery3.Size = new System.Drawing.Size(74, 50);
            this.ribbonGallery3.TabIndex = 11;
            // 
            // ribbonGroup14
            // 
            this.ribbonGroup14.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup14.Controls.Add(this.ribbonButton44);
            this.ribbonGroup14.Controls.Add(this.ribbonButton45);
            this.ribbonGroup14.Controls.Add(this.ribbonButton46);
            this.ribbonGroup14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup14.Location = new System.Drawing.Point(315, 4);
            this.ribbonGroup14.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup14.Name = "ribbonGroup14";
            this.ribbonGroup14.Size = new System.Drawing.Size(131, 79);
            this.ribbonGroup14.TabIndex = 57;
            this.ribbonGroup14.TabStop = false;
            this.ribbonGroup14.Text = "Trava de Mercado";
            // 
            // ribbonGroup15
            // 
            this.ribbonGroup15.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup15.Controls.Add(this.ribbonButton47);
            this.ribbonGroup15.Controls.Add(this.ribbonButton48);
            this.ribbonGroup15.Location = new System.Drawing.Point(448, 4);
            this.ribbonGroup15.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup15.Name = "ribbonGroup15";
            this.ribbonGroup15.Size = new System.Drawing.Size(105, 79);
            this.ribbonGroup15.TabIndex = 56;
            this.ribbonGroup15.TabStop = false;
            this.ribbonGroup15.Text = "Análise gráfica";
        }
    }
}
