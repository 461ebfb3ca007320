/*
 * Runs the wizard's last page, which writes every choice into config.Default when Finish is
 * pressed. OnFinish first clears the display flags and the market list. In basic mode it sets them
 * from the screen names chosen on StepTelas. Otherwise it copies each setting from the Step2 to
 * Step6 pages. It saves before passing control to the base finish.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using TSWizards;

#endregion

namespace Estacao.Minha_Estacao
{
  public class Step7 : BaseExteriorStep
  {
    private System.ComponentModel.IContainer components = null;

    public Step7()
    {
      InitializeComponent();
      // The images are embedded resources, found through the namespace of Step1.
      SideBarImage = new Bitmap(typeof(Step1), "wizardSide.jpg");
      SideBarLogo  = new Bitmap(typeof(Step1), "wizardSideLogo.jpg");
    }

    protected override void Dispose( bool disposing )
    {
      if ( disposing )
        if ( components != null )
          components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.itemsPrepared = new TSWizards.Controls.BulletList();
        this.SuspendLayout();
        // 
        // Description
        // 
        this.Description.Text = "Sua personalização está completa!\r\n";
        // 
        // itemsPrepared
        // 
        this.itemsPrepared.Location = new System.Drawing.Point(32, 64);
        this.itemsPrepared.Name = "itemsPrepared";
        this.itemsPrepared.Size = new System.Drawing.Size(264, 208);
        this.itemsPrepared.TabIndex = 2;
        this.itemsPrepared.Text = "Clique no botão Finalizar e aproveite sua Estação.";
        // 
        // Step6
        // 
        this.Controls.Add(this.itemsPrepared);
        this.IsFinished = true;
        this.Logo = global::Estacao.Properties.Resources.wizardSideLogo;
        this.Name = "Step6";
        this.NextStep = "FINISHED";
        this.StepDescription = "Sua personalização está completa!\r\n";
        this.StepTitle = "Pronto!";
        this.Controls.SetChildIndex(this.Description, 0);
        this.Controls.SetChildIndex(this.itemsPrepared, 0);
        this.ResumeLayout(false);
    }

    #region Controles
    private TSWizards.Controls.BulletList itemsPrepared;
    #endregion

    protected override void OnFinish()
    {
      Cursor = System.Windows.Forms.Cursors.WaitCursor;

      // Cleared first so that any screen not chosen in basic mode stays off.
      config.Default.exibirAgroresumo = false;
      config.Default.exibirClima      = false;
      config.Default.climaPrevisao    = false;
      config.Default.climaHistorico   = false;
      config.Default.exibirGrafico    = false;
      config.Default.exibirHoje       = false;
      config.Default.bolsas           = null;

      var tipo = Wizard.GetStep("StepTipo") as StepTipo;
      if( tipo.getTipoBasico() )
      {
        var telas = Wizard.GetStep("StepTelas") as StepTelas;
        var lista = telas.getTelas;
        // Matches exact display strings and ignores any other item. Choosing the chart also
        // switches its filter off.
        foreach( String item in lista )
          switch( item )
          {
            case "Agroresumo":
              config.Default.exibirAgroresumo = true;
              break;
            case "Clima & Temperatura":
              config.Default.exibirClima = true;
              break;
            case "Análise Gráfica":
              config.Default.exibirGrafico = true;
              config.Default.graficoFiltrar = false;
              break;
            case "Últimas notícias":
              config.Default.exibirHoje = true;
              break;
          }
        var dados = new System.Collections.Specialized.StringCollection();
        for( var i = 0; i < lista.Count; i++ )
        {
          // Any item containing CME counts as a market. For the list [Agroresumo, CME Milho],
          // bolsas becomes [CME Milho].
          if( lista[i].IndexOf("CME") > -1 )
            dados.Add(lista[i].ToString());
        }
        // An empty result is stored as null, the same as the reset above.
        config.Default.bolsas = dados.Count > 0 ? dados : null;
      }
      else
      {
        var noticia = Wizard.GetStep("Step2") as Step2;
        var clima = Wizard.GetStep("Step3") as Step3;
        var grafico = Wizard.GetStep("Step4") as Step4;
        var agrosum = Wizard.GetStep("Step5") as Step5;
        var bolsas = Wizard.GetStep("Step6") as Step6;
        #region :: Notícias
        config.Default.exibirHoje    = noticia.exibir;
        config.Default.noticiaFiltrar = noticia.filtrar;
        // The filter values are written only when filtering is on, so earlier saved values stay
        // otherwise.
        if ( noticia.filtrar )
        {
          config.Default.noticiaFiltrarCom = noticia.cadernos;
          config.Default.noticiaFiltrarCores = noticia.cores;
        }

        #endregion

        #region :: Clima
        if ( clima.exibir )
        {
          config.Default.climaHistorico = clima.exibirHistorico;
          config.Default.climaPrevisao = clima.exibirPrevisao;
          config.Default.climaCidade = clima.cidade;
        }
        else
        {
          config.Default.climaHistorico = false;
          config.Default.climaPrevisao = false;
          config.Default.climaCidade = null;
        }
        #endregion

        #region :: Gráfico
        config.Default.exibirGrafico   = grafico.exibir;
        // When the chart is off, the saved filter, commodity and state are left unchanged.
        if ( grafico.exibir )
        {
          config.Default.graficoFiltrar = grafico.filtrar;
          if ( grafico.filtrar )
          {
            config.Default.graficoCom = grafico.commodity;
            config.Default.graficoUf  = grafico.uf;
          }
        }
        #endregion

        #region :: Agroresumo
        config.Default.exibirAgroresumo   = agrosum.exibir;
        config.Default.agroresumoFiltrar = agrosum.filtrar;
        // The state is kept from before unless filtering is on.
        if ( agrosum.filtrar ) config.Default.agroresumoUf = agrosum.uf;

        #endregion

        #region :: Bolsas
        config.Default.bolsas = bolsas.bolsas;
        #endregion
      }
      // Persists the settings before the base class finishes the wizard.
      config.Default.Save();
      base.OnFinish();
    }
  }
}
