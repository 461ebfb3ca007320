/*
 * Shows a fixed list of five CME futures markets in a two-column grid, with a check box beside
 * each name. Each box starts checked when its name is in the saved config.Default.bolsas. The
 * bolsas property gives back the checked names in grid order, and Step7.OnFinish stores them.
 */
#region

using System;
using System.Collections.Specialized;
using System.Drawing;
using SourceGrid;
using SourceGrid.Cells;
using Cell = SourceGrid.Cells.Cell;
using TSWizards;

#endregion

namespace Estacao.Minha_Estacao
{
  public class Step6 : BaseStep
  {
    private System.ComponentModel.IContainer components = null;

    public Step6()
    {
      InitializeComponent();
      dsrGrade();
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
        this.grade = new SourceGrid.Grid();
        this.label1 = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // Description
        // 
        this.Description.Text = "Acompanhe o mercado de futuros.";
        // 
        // grade
        // 
        this.grade.BackColor = System.Drawing.Color.Transparent;
        this.grade.Location = new System.Drawing.Point(24, 24);
        this.grade.Name = "grade";
        this.grade.Size = new System.Drawing.Size(413, 209);
        this.grade.SpecialKeys = SourceGrid.GridSpecialKeys.Arrows
                    | SourceGrid.GridSpecialKeys.Tab
                    | SourceGrid.GridSpecialKeys.PageDownUp
                    | SourceGrid.GridSpecialKeys.Enter
                    | SourceGrid.GridSpecialKeys.Escape
                    | SourceGrid.GridSpecialKeys.Control
                    | SourceGrid.GridSpecialKeys.Shift;
        this.grade.TabIndex = 52;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(24, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(246, 13);
        this.label1.TabIndex = 53;
        this.label1.Text = "Selecione os mercados a serem exibidos ao iniciar.";
        // 
        // Step6
        // 
        this.Controls.Add(this.label1);
        this.Controls.Add(this.grade);
        this.Logo = global::Estacao.Properties.Resources.wizardSideLogo;
        this.Name = "Step6";
        this.NextStep = "Step7";
        this.PreviousStep = "Step5";
        this.StepDescription = "Acompanhe o mercado de futuros.";
        this.StepTitle = "Bolsas";
        this.ShowStep += new TSWizards.ShowStepEventHandler(this.Step3_ShowStep);
        this.Controls.SetChildIndex(this.Description, 0);
        this.Controls.SetChildIndex(this.grade, 0);
        this.Controls.SetChildIndex(this.label1, 0);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #region Controles
    private SourceGrid.Grid grade;
    private System.Windows.Forms.Label label1;
    #endregion

    private void Step3_ShowStep(object sender, ShowStepEventArgs e)
    {
    }

    private void dsrGrade()
    {
      /*ESTILOS DA FONTE DA GRADE*/

      var colheaderCustom =
          new SourceGrid.Cells.Views.Cell
          {
              Border        = DevAge.Drawing.RectangleBorder.NoBorder,
              BackColor     = Color.LightGray,
              TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter
          };

      // Sized to the header row first so the header cells can be placed. It is resized below once
      // the number of names is known.
      grade.Redim(1, 2);
      grade.Columns[0].Width     = 40;
      grade.Columns[1].Width     = 350;
      grade.FixedRows            = 1;
      grade[0, 0]                = new ColumnHeader("Exibir");
      grade[0, 1]                = new ColumnHeader("Bolsa");
      grade[0, 0].View           = colheaderCustom;
      grade[0, 1].View           = colheaderCustom;
      var nomes
          = new[] { "CME Farelo de Soja", "CME Milho", "CME Óleo de Soja", "CME Soja", "CME Trigo" };
      // Five names plus the header give 6 rows.
      grade.Redim(nomes.Length + 1, 2);
      var cellClick = new CellClickEvent();
      for( var i = 1; i <= nomes.Length; i++ )
      {
        var linha = -1;
        // With no saved list, every box starts unchecked.
        if ( config.Default.bolsas != null )
          for( var j = 0; j < config.Default.bolsas.Count; j++ )
            if ( config.Default.bolsas[ j ].Equals(nomes[i - 1]) )
            {
              linha = j;
              break;
            }

        grade[ i, 0 ] = new CheckBox(null,
                                     linha > -1);
        grade[ i, 1 ] = new Cell(nomes[i - 1]);
      }
      Cursor = System.Windows.Forms.Cursors.Default;
    }

    public StringCollection bolsas
    {
      get
      {
        var lista = new StringCollection();
        // Starts at 1 to skip the header row.
        for( var i = 1; i < grade.RowsCount; i++ )
        {
          var check = (CheckBox)grade[ i, 0 ];
          // Checked is nullable, so Value reads the box state.
          if ( check.Checked.Value )
          {
            var titulo = (Cell)grade[ i, 1 ]; 
            lista.Add(titulo.ToString());
          }
        }
        return lista;
      }
    }
  }
}
