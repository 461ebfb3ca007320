/*
 * Sets layout, text and click handlers for frmMain's ribbon tabs and groups.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using mRibbon;


namespace Estacao
{
 public partial class frmMain : GradientForm
 {
    /// <summary>
    /// The resource manager supplies the embedded btnSobre and btnOpcoes images.
    /// </summary>
    void InitializeComponentPart8()
    {
        // Inicialização ...
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
      this.ribbonGroup41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.ribbonGroup41.Location = new System.Drawing.Point(622, 4);
      this.ribbonGroup41.Margin = new System.Windows.Forms.Padding(1);
      this.ribbonGroup41.Name = "ribbonGroup41";
      this.ribbonGroup41.Size = new System.Drawing.Size(301, 79);
      this.ribbonGroup41.TabIndex = 55;
      this.ribbonGroup41.TabStop = false;
      this.ribbonGroup41.Text = "Formatar Gráfico";
      this.ribbonGroup41.Visible = false;
      
      this.ribbonGallery6.Controls.Add(this.ribbonItem5);
      this.ribbonGallery6.Location = new System.Drawing.Point(210, 6);
      this.ribbonGallery6.Margin = new System.Windows.Forms.Padding(1);
      this.ribbonGallery6.Name = "ribbonGallery6";
      this.ribbonGallery6.Padding = new System.Windows.Forms.Padding(1);
      this.ribbonGallery6.Size = new System.Drawing.Size(74, 50);
      this.ribbonGallery6.TabIndex = 11;
      
      this.ribbonGroup43.BackColor = System.Drawing.Color.Transparent;
      this.ribbonGroup43.Controls.Add(this.ribbonButton124);
      this.ribbonGroup43.Controls.Add(this.ribbonButton125);
      this.ribbonGroup43.Location = new System.Drawing.Point(0, 0);
      this.ribbonGroup43.Margin = new System.Windows.Forms.Padding(1);
      this.ribbonGroup43.Name = "ribbonGroup43";
      this.ribbonGroup43.Size = new System.Drawing.Size(105, 79);
      this.ribbonGroup43.TabIndex = 56;
      this.ribbonGroup43.TabStop = false;
      this.ribbonGroup43.Text = "Análise gráfica";
      this.ribbonGroup43.Visible = false;
      
      
      this.tabGraficos.Controls.Add(this.ribbonGroup44);
      this.tabGraficos.Controls.Add(this.ribbonGroup39);
      this.tabGraficos.Controls.Add(this.btnAnalise);
      this.tabGraficos.Location = new System.Drawing.Point(4, 25);
      this.tabGraficos.Name = "tabGraficos";
      this.tabGraficos.Padding = new System.Windows.Forms.Padding(3);
      this.tabGraficos.Size = new System.Drawing.Size(957, 87);
      this.tabGraficos.TabIndex = 9;
      this.tabGraficos.Text = "Gráficos";
      this.tabGraficos.UseVisualStyleBackColor = true;
      
      this.ribbonGroup44.BackColor = System.Drawing.Color.Transparent;
      this.ribbonGroup44.Controls.Add(this.btnGraficoPainel);
      this.ribbonGroup44.Controls.Add(this.btnDadosgraf);
      this.ribbonGroup44.Location = new System.Drawing.Point(208, 4);
      this.ribbonGroup44.Margin = new System.Windows.Forms.Padding(1);
      this.ribbonGroup44.Name = "ribbonGroup44";
      this.ribbonGroup44.Size = new System.Drawing.Size(91, 79);
      this.ribbonGroup44.TabIndex = 62;
      this.ribbonGroup44.TabStop = false;
      this.ribbonGroup44.Text = "Análise gráfica";
      this.ribbonGroup44.Visible = false;
      
      this.ribbonGroup39.BackColor = System.Drawing.Color.Transparent;
      this.ribbonGroup39.Controls.Add(this.btnGrafEagro_1);
      this.ribbonGroup39.Controls.Add(this.btnGrafEpec_1);
      this.ribbonGroup39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.ribbonGroup39.Location = new System.Drawing.Point(65, 4);
      this.ribbonGroup39.Margin = new System.Windows.Forms.Padding(1);
      this.ribbonGroup39.Name = "ribbonGroup39";
      this.ribbonGroup39.Size = new System.Drawing.Size(137, 79);
      this.ribbonGroup39.TabIndex = 60;
      this.ribbonGroup39.TabStop = false;
      this.ribbonGroup39.Text = "Gráficos estratégicos";
      
// 
// tabAjuda
// 
this.tabAjuda.Controls.Add(this.btnMapa);
this.tabAjuda.Controls.Add(this.btnCalendario);
this.tabAjuda.Controls.Add(this.btnSobre);
this.tabAjuda.Controls.Add(this.btnOpcoes);
this.tabAjuda.Controls.Add(this.btnTutoriais);
this.tabAjuda.Controls.Add(this.btnSuporte);
this.tabAjuda.Controls.Add(this.btnMinhaEstacao);
this.tabAjuda.Location = new System.Drawing.Point(4, 25);
this.tabAjuda.Name = "tabAjuda";
this.tabAjuda.Padding = new System.Windows.Forms.Padding(3);
this.tabAjuda.Size = new System.Drawing.Size(957, 87);
this.tabAjuda.TabIndex = 3;
this.tabAjuda.Text = "Ajuda";
this.tabAjuda.UseVisualStyleBackColor = true;

btnSobre.BackColor = System.Drawing.Color.Transparent;
btnSobre.Image = ((System.Drawing.Image)(resources.GetObject("btnSobre.Image")));
btnSobre.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnSobre.IsFlat = true;
btnSobre.IsPressed = false;
btnSobre.Location = new System.Drawing.Point(456, 23);
btnSobre.Margin = new System.Windows.Forms.Padding(1);
btnSobre.Name = "btnSobre";
btnSobre.Padding = new System.Windows.Forms.Padding(2);
btnSobre.Size = new System.Drawing.Size(109, 15);
btnSobre.TabIndex = 26;
btnSobre.Text = "Sobre a Estação";
btnSobre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
btnSobre.Click += new System.EventHandler(this.btnSobre_Click);

btnOpcoes.BackColor = System.Drawing.Color.Transparent;
btnOpcoes.Image = ((System.Drawing.Image)(resources.GetObject("btnOpcoes.Image")));
btnOpcoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnOpcoes.IsFlat = true;
btnOpcoes.IsPressed = false;
btnOpcoes.Location = new System.Drawing.Point(456, 6);
btnOpcoes.Margin = new System.Windows.Forms.Padding(1);
btnOpcoes.Name = "btnOpcoes";
btnOpcoes.Padding = new System.Windows.Forms.Padding(2);
btnOpcoes.Size = new System.Drawing.Size(67, 15);
btnOpcoes.TabIndex = 25;
btnOpcoes.Text = "Opções";
btnOpcoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
btnOpcoes.Click += new System.EventHandler(this.btnOpcoes_Click);
// 
// tabJanelas
// 
this.tabJanelas.Controls.Add(this.ribbonButton122);
this.tabJanelas.Controls.Add(this.btnJanelasDesk);
this.tabJanelas.Controls.Add(this.btnJanelasVert);
this.tabJanelas.Controls.Add(this.btnJanelasHori);
this.tabJanelas.Controls.Add(this.btnJanelasCasc);
this.tabJanelas.Location = new System.Drawing.Point(4, 25);
this.tabJanelas.Name = "tabJanelas";
this.tabJanelas.Padding = new System.Windows.Forms.Padding(3);
this.tabJanelas.Size = new System.Drawing.Size(957, 87);
this.tabJanelas.TabIndex = 7;
this.tabJanelas.Text = "Janelas";
this.tabJanelas.UseVisualStyleBackColor = true;

this.tabClima.Controls.Add(this.ribbonGroup38);
this.tabClima.Controls.Add(this.grpClimaMapa);
this.tabClima.Controls.Add(this.grpClimaPrevisao);
this.tabClima.Location = new System.Drawing.Point(4, 25);
this.tabClima.Name = "tabClima";
this.tabClima.Padding = new System.Windows.Forms.Padding(3);
this.tabClima.Size = new System.Drawing.Size(957, 87);
this.tabClima.TabIndex = 4;
this.tabClima.Text = "Clima";
this.tabClima.UseVisualStyleBackColor = true;

this.ribbonGroup38.BackColor = System.Drawing.Color.Transparent;
this.ribbonGroup38.Controls.Add(this.btnPrevisao);
this.ribbonGroup38.Controls.Add(this.btnClimaEua);
this.ribbonGroup38.Controls.Add(this.btnClimaAr);
this.ribbonGroup38.Controls.Add(this.btnClimaBr);
this.ribbonGroup38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.ribbonGroup38.Location = new System.Drawing.Point(8, 4);
this.ribbonGroup38.Margin = new System.Windows.Forms.Padding(1);
this.ribbonGroup38.Name = "ribbonGroup38";
this.ribbonGroup38.Size = new System.Drawing.Size(492, 79);
this.ribbonGroup38.TabIndex = 55;
this.ribbonGroup38.TabStop = false;

this.grpClimaPrevisao.BackColor = System.Drawing.Color.Transparent;
this.grpClimaPrevisao.Controls.Add(this.btnHistorico);
this.grpClimaPrevisao.Controls.Add(this.btnClimaPrevisao);
this.grpClimaPrevisao.Controls.Add(this.lstCidade);
this.grpClimaPrevisao.Controls.Add(this.label9);
this.grpClimaPrevisao.Controls.Add(this.lstRegiao);
this.grpClimaPrevisao.Controls.Add(this.label8);
this.grpClimaPrevisao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.grpClimaPrevisao.Location = new System.Drawing.Point(507, 4);
this.grpClimaPrevisao.Margin = new System.Windows.Forms.Padding(1);
this.grpClimaPrevisao.Name = "grpClimaPrevisao";
this.grpClimaPrevisao.Size = new System.Drawing.Size(368, 79);
this.grpClimaPrevisao.TabIndex = 54;
this.grpClimaPrevisao.TabStop = false;
this.grpClimaPrevisao.Text = "Previsão do tempo";
this.grpClimaPrevisao.Visible = false;

label9.AutoSize = true;
label9.BackColor = System.Drawing.Color.Transparent;
label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
label9.ForeColor = System.Drawing.Color.Navy;
label9.Location = new System.Drawing.Point(4, 38);
label9.Name = "label9";
label9.Size = new System.Drawing.Size(43, 13);
label9.TabIndex = 38;
label9.Text = "&Cidade:";

label8.AutoSize = true;
label8.BackColor = System.Drawing.Color.Transparent;
label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
label8.ForeColor = System.Drawing.Color.Navy;
label8.Location = new System.Drawing.Point(4, 4);
label8.Name = "label8";
label8.Size = new System.Drawing.Size(43, 13);
label8.TabIndex = 36;
label8.Text = "&Estado:";
              
// 
// tabTv
// 
this.tabTv.Controls.Add(this.ribbonGroup42);
this.tabTv.Location = new System.Drawing.Point(4, 25);
this.tabTv.Name = "tabTv";
this.tabTv.Padding = new System.Windows.Forms.Padding(3);
this.tabTv.Size = new System.Drawing.Size(957, 87);
this.tabTv.TabIndex = 6;
this.tabTv.Text = "RB Video";
this.tabTv.UseVisualStyleBackColor = true;

this.ribbonGroup42.BackColor = System.Drawing.Color.Transparent;
this.ribbonGroup42.Controls.Add(this.btnVideosagro);
this.ribbonGroup42.Controls.Add(this.btnVideospec);
this.ribbonGroup42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.ribbonGroup42.Location = new System.Drawing.Point(4, 4);
this.ribbonGroup42.Margin = new System.Windows.Forms.Padding(1);
this.ribbonGroup42.Name = "ribbonGroup42";
this.ribbonGroup42.Size = new System.Drawing.Size(123, 79);
this.ribbonGroup42.TabIndex = 52;
this.ribbonGroup42.TabStop = false;
this.ribbonGroup42.Text = "Videos";

this.tabBolsas.Controls.Add(this.ribbonGroup7);
this.tabBolsas.Controls.Add(this.ribbonGroup3);
this.tabBolsas.Controls.Add(this.ribbonGroup6);
this.tabBolsas.Controls.Add(this.ribbonGroup2);
this.tabBolsas.Controls.Add(this.ribbonGroup1);
this.tabBolsas.Controls.Add(this.grpFechamento);
this.tabBolsas.Location = new System.Drawing.Point(4, 25);
this.tabBolsas.Name = "tabBolsas";
this.tabBolsas.Padding = new System.Windows.Forms.Padding(3);
this.tabBolsas.Size = new System.Drawing.Size(957, 87);
this.tabBolsas.TabIndex = 3;
this.tabBolsas.Text = "Bolsas";
this.tabBolsas.UseVisualStyleBackColor = true;

this.ribbonGroup7.BackColor = System.Drawing.Color.Transparent;
this.ribbonGroup7.Controls.Add(this.ribbonButton3);
this.ribbonGroup7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.ribbonGroup7.Location = new System.Drawing.Point(496, 4);
this.ribbonGroup7.Margin = new System.Windows.Forms.Padding(1);
this.ribbonGroup7.Name = "ribbonGroup7";
this.ribbonGroup7.Size = new System.Drawing.Size(67, 79);
this.ribbonGroup7.TabIndex = 58;
this.ribbonGroup7.TabStop = false;
this.ribbonGroup7.Text = "Real Time";
this.ribbonGroup7.Visible = false;

this.ribbonGroup3.BackColor = System.Drawing.Color.Transparent;
this.ribbonGroup3.Controls.Add(this.btnCboteSojaAs);
this.ribbonGroup3.Controls.Add(this.btnCboteSoja);
this.ribbonGroup3.Controls.Add(this.btnCboteOleo);
this.ribbonGroup3.Controls.Add(this.btnCboteMilho);
this.ribbonGroup3.Controls.Add(this.btnCboteFarelo);
this.ribbonGroup3.Controls.Add(this.ribbonButton12);
this.ribbonGroup3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.ribbonGroup3.Location = new System.Drawing.Point(656, 4);
this.ribbonGroup3.Margin = new System.Windows.Forms.Padding(1);
this.ribbonGroup3.Name = "ribbonGroup3";
this.ribbonGroup3.RightToLeft = System.Windows.Forms.RightToLeft.No;
this.ribbonGroup3.Size = new System.Drawing.Size(293, 79);
this.ribbonGroup3.TabIndex = 55;
this.ribbonGroup3.TabStop = false;
this.ribbonGroup3.Text = "Bolsa de Chicago (Pregão Eletrônico)";
this.ribbonGroup3.Visible = false;

this.btnCboteSojaAs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.btnCboteSojaAs.IsFlat = true;
this.btnCboteSojaAs.IsPressed = false;
this.btnCboteSojaAs.Location = new System.Drawing.Point(144, 40);
this.btnCboteSojaAs.Margin = new System.Windows.Forms.Padding(1);
this.btnCboteSojaAs.Name = "btnCboteSojaAs";
this.btnCboteSojaAs.Padding = new System.Windows.Forms.Padding(2);
this.btnCboteSojaAs.Size = new System.Drawing.Size(134, 15);
this.btnCboteSojaAs.TabIndex = 6;
this.btnCboteSojaAs.Text = "      Soja (América do Sul)";
this.btnCboteSojaAs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.btnCboteSojaAs.Click += new System.EventHandler(this.btnCboteSojaAs_Click);

this.btnCboteSoja.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.btnCboteSoja.IsFlat = true;
this.btnCboteSoja.IsPressed = false;
this.btnCboteSoja.Location = new System.Drawing.Point(144, 24);
this.btnCboteSoja.Margin = new System.Windows.Forms.Padding(1);
this.btnCboteSoja.Name = "btnCboteSoja";
this.btnCboteSoja.Padding = new System.Windows.Forms.Padding(2);
this.btnCboteSoja.Size = new System.Drawing.Size(135, 15);
this.btnCboteSoja.TabIndex = 5;
this.btnCboteSoja.Text = "      Soja";
this.btnCboteSoja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.btnCboteSoja.Click += new System.EventHandler(this.btnCboteSoja_Click);

btnCboteOleo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnCboteOleo.IsFlat = true;
btnCboteOleo.IsPressed = false;
btnCboteOleo.Location = new System.Drawing.Point(144, 7);
btnCboteOleo.Margin = new System.Windows.Forms.Padding(1);
btnCboteOleo.Name = "btnCboteOleo";
btnCboteOleo.Padding = new System.Windows.Forms.Padding(2);
btnCboteOleo.Size = new System.Drawing.Size(135, 15);
btnCboteOleo.TabIndex = 4;
btnCboteOleo.Text = "      Óleo de Soja";
btnCboteOleo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnCboteOleo.Click += new System.EventHandler(this.btnCboteOleo_Click);

btnCboteMilho.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnCboteMilho.IsFlat = true;
btnCboteMilho.IsPressed = false;
btnCboteMilho.Location = new System.Drawing.Point(7, 40);
btnCboteMilho.Margin = new System.Windows.Forms.Padding(1);
btnCboteMilho.Name = "btnCboteMilho";
btnCboteMilho.Padding = new System.Windows.Forms.Padding(2);
btnCboteMilho.Size = new System.Drawing.Size(135, 15);
btnCboteMilho.TabIndex = 3;
btnCboteMilho.Text = "      Milho";
btnCboteMilho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnCboteMilho.Click += new System.EventHandler(this.btnCboteMilho_Click);

btnCboteFarelo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnCboteFarelo.IsFlat = true;
btnCboteFarelo.IsPressed = false;
btnCboteFarelo.Location = new System.Drawing.Point(7, 24);
btnCboteFarelo.Margin = new System.Windows.Forms.Padding(1);
btnCboteFarelo.Name = "btnCboteFarelo";
btnCboteFarelo.Padding = new System.Windows.Forms.Padding(2);
btnCboteFarelo.Size = new System.Drawing.Size(135, 15);
btnCboteFarelo.TabIndex = 2;
btnCboteFarelo.Text = "      Farelo de Soja";
btnCboteFarelo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnCboteFarelo.Click += new System.EventHandler(this.btnCboteFarelo_Click);

ribbonButton12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
ribbonButton12.IsFlat = true;
ribbonButton12.IsPressed = false;
ribbonButton12.Location = new System.Drawing.Point(7, 7);
ribbonButton12.Margin = new System.Windows.Forms.Padding(1);
ribbonButton12.Name = "ribbonButton12";
ribbonButton12.Padding = new System.Windows.Forms.Padding(2);
ribbonButton12.Size = new System.Drawing.Size(135, 15);
ribbonButton12.TabIndex = 1;
ribbonButton12.Text = "      Etanol";
ribbonButton12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
ribbonButton12.Click += new System.EventHandler(this.btnCboteEthanol_Click);

this.ribbonGroup6.BackColor = System.Drawing.Color.Transparent;
this.ribbonGroup6.Controls.Add(this.btnHorarioBMF);
this.ribbonGroup6.Controls.Add(this.btnHorarioCBOT);
this.ribbonGroup6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.ribbonGroup6.Location = new System.Drawing.Point(309, 4);
this.ribbonGroup6.Margin = new System.Windows.Forms.Padding(1);
this.ribbonGroup6.Name = "ribbonGroup6";
this.ribbonGroup6.Size = new System.Drawing.Size(78, 79);
this.ribbonGroup6.TabIndex = 57;
this.ribbonGroup6.TabStop = false;
this.ribbonGroup6.Text = "Horários";

this.ribbonGroup2.BackColor = System.Drawing.Color.Transparent;
this.ribbonGroup2.Controls.Add(this.btnCbotSojaAs);
this.ribbonGroup2.Controls.Add(this.btnCbotSoja);
this.ribbonGroup2.Controls.Add(this.btnCbotOleo);
this.ribbonGroup2.Controls.Add(this.btnCbotMilho);
this.ribbonGroup2.Controls.Add(this.btnCbotFarelo);
this.ribbonGroup2.Controls.Add(this.btnCbotEthanol);
this.ribbonGroup2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.ribbonGroup2.Location = new System.Drawing.Point(603, 4);
this.ribbonGroup2.Margin = new System.Windows.Forms.Padding(1);
this.ribbonGroup2.Name = "ribbonGroup2";
this.ribbonGroup2.Size = new System.Drawing.Size(293, 79);
this.ribbonGroup2.TabIndex = 54;
this.ribbonGroup2.TabStop = false;
this.ribbonGroup2.Text = "Bolsa de Chicago";
this.ribbonGroup2.Visible = false;

this.btnCbotSojaAs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.btnCbotSojaAs.IsFlat = true;
this.btnCbotSojaAs.IsPressed = false;
this.btnCbotSojaAs.Location = new System.Drawing.Point(144, 40);
this.btnCbotSojaAs.Margin = new System.Windows.Forms.Padding(1);
this.btnCbotSojaAs.Name = "btnCbotSojaAs";
this.btnCbotSojaAs.Padding = new System.Windows.Forms.Padding(2);
this.btnCbotSojaAs.Size = new System.Drawing.Size(135, 15);
this.btnCbotSojaAs.TabIndex = 6;
this.btnCbotSojaAs.Text = "      Soja (América do Sul)";
this.btnCbotSojaAs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.btnCbotSojaAs.Click += new System.EventHandler(this.btnCbotSojaSa_Click);

this.btnCbotSoja.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.btnCbotSoja.IsFlat = true;
this.btnCbotSoja.IsPressed = false;
this.btnCbotSoja.Location = new System.Drawing.Point(144, 24);
this.btnCbotSoja.Margin = new System.Windows.Forms.Padding(1);
this.btnCbotSoja.Name = "btnCbotSoja";
this.btnCbotSoja.Padding = new System.Windows.Forms.Padding(2);
this.btnCbotSoja.RightToLeft = System.Windows.Forms.RightToLeft.No;
this.btnCbotSoja.Size = new System.Drawing.Size(135, 15);
this.btnCbotSoja.TabIndex = 5;
this.btnCbotSoja.Text = "      Soja";
this.btnCbotSoja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.btnCbotSoja.Click += new System.EventHandler(this.btnCbotSoja_Click);

btnCbotOleo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnCbotOleo.IsFlat = true;
btnCbotOleo.IsPressed = false;
btnCbotOleo.Location = new System.Drawing.Point(144, 6);
btnCbotOleo.Margin = new System.Windows.Forms.Padding(1);
btnCbotOleo.Name = "btnCbotOleo";
btnCbotOleo.Padding = new System.Windows.Forms.Padding(2);
btnCbotOleo.Size = new System.Drawing.Size(135, 15);
btnCbotOleo.TabIndex = 4;
btnCbotOleo.Text = "      Óleo de Soja";
btnCbotOleo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnCbotOleo.Click += new System.EventHandler(this.btnCbotOleo_Click);

btnCbotMilho.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnCbotMilho.IsFlat = true;
btnCbotMilho.IsPressed = false;
btnCbotMilho.Location = new System.Drawing.Point(7, 40);
btnCbotMilho.Margin = new System.Windows.Forms.Padding(1);
btnCbotMilho.Name = "btnCbotMilho";
btnCbotMilho.Padding = new System.Windows.Forms.Padding(2);
btnCbotMilho.Size = new System.Drawing.Size(135, 15);
btnCbotMilho.TabIndex = 3;
btnCbotMilho.Text = "      Milho";
btnCbotMilho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnCbotMilho.Click += new System.EventHandler(this.btnCbotMilho_Click);

btnCbotFarelo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnCbotFarelo.IsFlat = true;
btnCbotFarelo.IsPressed = false;
btnCbotFarelo.Location = new System.Drawing.Point(7, 24);
btnCbotFarelo.Margin = new System.Windows.Forms.Padding(1);
btnCbotFarelo.Name = "btnCbotFarelo";
btnCbotFarelo.Padding = new System.Windows.Forms.Padding(2);
btnCbotFarelo.Size = new System.Drawing.Size(135, 15);
btnCbotFarelo.TabIndex = 2;
btnCbotFarelo.Text = "      Farelo de Soja";
btnCbotFarelo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnCbotFarelo.Click += new System.EventHandler(this.btnCbotFarelo_Click);

btnCbotEthanol.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnCbotEthanol.IsFlat = true;
btnCbotEthanol.IsPressed = false;
btnCbotEthanol.Location = new System.Drawing.Point(7, 3);
btnCbotEthanol.Margin = new System.Windows.Forms.Padding(1);
btnCbotEthanol.Name = "btnCbotEthanol";
btnCbotEthanol.Padding = new System.Windows.Forms.Padding(2);
btnCbotEthanol.Size = new System.Drawing.Size(135, 15);
btnCbotEthanol.TabIndex = 1;
btnCbotEthanol.Text = "      Etanol";
btnCbotEthanol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
btnCbotEthanol.Click += new System.EventHandler(this.btnCbotEthanol_Click);

this.ribbonGroup1.BackColor = System.Drawing.Color.Transparent;
this.ribbonGroup1.Controls.Add(this.btnCbote);
this.ribbonGroup1.Controls.Add(this.btnCbot);
this.ribbonGroup1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.ribbonGroup1.Location = new System.Drawing.Point(226, 4);
this.ribbonGroup1.Margin = new System.Windows.Forms.Padding(1);
this.ribbonGroup1.Name = "ribbonGroup1";
this.ribbonGroup1.Size = new System.Drawing.Size(80, 79);
this.ribbonGroup1.TabIndex = 53;
this.ribbonGroup1.TabStop = false;
this.ribbonGroup1.Text = "Pregão";

this.grpFechamento.BackColor = System.Drawing.Color.Transparent;
this.grpFechamento.Controls.Add(this.btnLiffe);
this.grpFechamento.Controls.Add(this.btnNybot);
this.grpFechamento.Controls.Add(this.btnFechaBmf);
this.grpFechamento.Controls.Add(this.btnFechaCbot);
this.grpFechamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.grpFechamento.Location = new System.Drawing.Point(4, 4);
this.grpFechamento.Margin = new System.Windows.Forms.Padding(1);
this.grpFechamento.Name = "grpFechamento";
this.grpFechamento.Size = new System.Drawing.Size(220, 79);
this.grpFechamento.TabIndex = 52;
this.grpFechamento.TabStop = false;
this.grpFechamento.Text = "Fechamento";


this.tabNoticias.Controls.Add(this.label2);
this.tabNoticias.Controls.Add(this.ribbonGroup5);
this.tabNoticias.Controls.Add(this.grpBusca);
this.tabNoticias.Controls.Add(this.grpNotPaginacao);
this.tabNoticias.Location = new System.Drawing.Point(4, 25);
this.tabNoticias.Name = "tabNoticias";
this.tabNoticias.Padding = new System.Windows.Forms.Padding(3);
this.tabNoticias.Size = new System.Drawing.Size(957, 87);
this.tabNoticias.TabIndex = 2;
this.tabNoticias.Text = "Notícias";
this.tabNoticias.UseVisualStyleBackColor = true;

label2.AutoSize = true;
label2.BackColor = System.Drawing.Color.Transparent;
label2.Location = new System.Drawing.Point(316, 8);
label2.Name = "label2";
label2.Size = new System.Drawing.Size(48, 13);
label2.TabIndex = 50;
label2.Text = "Período:";

this.ribbonGroup5.BackColor = System.Drawing.Color.Transparent;
this.ribbonGroup5.Controls.Add(this.dtFinal);
this.ribbonGroup5.Controls.Add(this.dtInicial);
this.ribbonGroup5.Controls.Add(this.btnAgro);
this.ribbonGroup5.Controls.Add(this.btnPec);
this.ribbonGroup5.Controls.Add(this.label3);
this.ribbonGroup5.Controls.Add(this.label4);
this.ribbonGroup5.Controls.Add(this.btnEditoria);
this.ribbonGroup5.Controls.Add(this.btnNoticias);
this.ribbonGroup5.Location = new System.Drawing.Point(4, 4);
this.ribbonGroup5.Margin = new System.Windows.Forms.Padding(1);
this.ribbonGroup5.Name = "ribbonGroup5";
this.ribbonGroup5.Size = new System.Drawing.Size(442, 79);
this.ribbonGroup5.TabIndex = 62;
this.ribbonGroup5.TabStop = false;
this.ribbonGroup5.Text = "Notícias";


label3.AutoSize = true;
label3.BackColor = System.Drawing.Color.Transparent;
label3.Location = new System.Drawing.Point(316, 37);
label3.Name = "label3";
label3.Size = new System.Drawing.Size(13, 13);
label3.TabIndex = 52;
label3.Text = "a";

label4.AutoSize = true;
label4.BackColor = System.Drawing.Color.Transparent;
label4.Location = new System.Drawing.Point(192, 4);
label4.Name = "label4";
label4.Size = new System.Drawing.Size(45, 13);
label4.TabIndex = 62;
label4.Text = "Editoria:";

this.grpBusca.BackColor = System.Drawing.Color.Transparent;
this.grpBusca.Controls.Add(this.label1);
this.grpBusca.Controls.Add(this.txtNoticiaTexto);
this.grpBusca.Location = new System.Drawing.Point(656, 4);
this.grpBusca.Margin = new System.Windows.Forms.Padding(1);
this.grpBusca.Name = "grpBusca";
this.grpBusca.Size = new System.Drawing.Size(295, 79);
this.grpBusca.TabIndex = 60;
this.grpBusca.TabStop = false;
this.grpBusca.Text = "Busca";
this.grpBusca.Visible = false;

this.grpBusca.OnPopup += new mRibbon.RibbonPopupEventHandler(this.grpBusca_OnPopup);

label1.AutoSize = true;
label1.BackColor = System.Drawing.Color.Transparent;
label1.Location = new System.Drawing.Point(6, 36);
label1.Name = "label1";
label1.Size = new System.Drawing.Size(79, 13);
label1.TabIndex = 54;
label1.Text = "Palavra-chave:";

this.grpNotPaginacao.BackColor = System.Drawing.Color.Transparent;
this.grpNotPaginacao.Controls.Add(this.lstNotPaginaAtual);
this.grpNotPaginacao.Controls.Add(this.label6);
this.grpNotPaginacao.Controls.Add(this.lstNotLinhasPorPag);
this.grpNotPaginacao.Controls.Add(this.lblNotResultados);
this.grpNotPaginacao.Enabled = false;
this.grpNotPaginacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.grpNotPaginacao.Location = new System.Drawing.Point(451, 4);
this.grpNotPaginacao.Margin = new System.Windows.Forms.Padding(1);
this.grpNotPaginacao.Name = "grpNotPaginacao";
this.grpNotPaginacao.Size = new System.Drawing.Size(142, 79);
this.grpNotPaginacao.TabIndex = 59;
this.grpNotPaginacao.TabStop = false;
this.grpNotPaginacao.Text = "Paginação";

label6.AutoSize = true;
label6.BackColor = System.Drawing.Color.Transparent;
label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
label6.ForeColor = System.Drawing.Color.Navy;
label6.Location = new System.Drawing.Point(6, 38);
label6.Name = "label6";
label6.Size = new System.Drawing.Size(43, 13);
label6.TabIndex = 8;
label6.Text = "&Página:";

lblNotResultados.AutoSize = true;
lblNotResultados.BackColor = System.Drawing.Color.Transparent;
lblNotResultados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
lblNotResultados.ForeColor = System.Drawing.Color.Navy;

    }
 }
}
