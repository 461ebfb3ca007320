/*
 * A SourceGrid cell controller that highlights a whole row while the pointer is over one of its
 * cells: entering a cell selects that row's cells from column 1 onward, and leaving clears the
 * same selection. Both handlers first call the base controller, then keep the hovered cell's view.
 */
using System;
using SourceGrid;
using SourceGrid.Cells;
using SourceGrid.Cells.Views;
using SourceGrid.Cells.Controllers;

namespace Estacao
{
    public class MyController2:SourceGrid.Cells.Controllers.ControllerBase
    {
        private SourceGrid.Cells.Views.Cell MouseEnterView = new SourceGrid.Cells.Views.Cell();
        private SourceGrid.Cells.Views.Cell MouseLeaveView = new SourceGrid.Cells.Views.Cell();

        public MyController2()
        {
            MouseEnterView.BackColor = System.Drawing.Color.Green;
        }
        public override void OnMouseEnter(SourceGrid.CellContext sender, System.EventArgs e)
        {
            base.OnMouseEnter(sender, e);
            
            // The cast throws InvalidCastException if the cell's view is not a
            // SourceGrid.Cells.Views.Cell.
            MouseLeaveView = (SourceGrid.Cells.Views.Cell)sender.Cell.View;

            int rowNum = sender.Position.Row;
            ICellVirtual[] cells = sender.Grid.GetCellsAtRow(rowNum);
            // The loop starts at 1, so column 0 is never selected; with 4 columns, columns 1, 2
            // and 3 are selected.
            for (int i = 1; i < sender.Grid.Columns.Count; i++)
            {
                sender.Grid.Selection.SelectCell(new Position(rowNum, i), true);
            }
        }
        public override void OnMouseLeave(SourceGrid.CellContext sender, System.EventArgs e)
        {
            base.OnMouseLeave(sender, e);
            MouseLeaveView = (SourceGrid.Cells.Views.Cell)sender.Cell.View;

            int rowNum = sender.Position.Row;
            ICellVirtual[] cells = sender.Grid.GetCellsAtRow(rowNum);
            // Uses the same range as the enter loop, but passes false to deselect those cells.
            for (int i = 1; i < sender.Grid.Columns.Count; i++)
            {
                sender.Grid.Selection.SelectCell(new Position(rowNum, i), false);
            }
        }
    }
}
