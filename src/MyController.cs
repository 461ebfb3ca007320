/*
 * Grid cell controller that, when the mouse enters a cell, adds the cells of that row from column
 * 1 onward to the grid selection, and removes the same cells when the mouse leaves. Both handlers
 * take the row from the event's CellContext position and loop up to the grid's current column
 * count.
 */
using SourceGrid;
using System;
using SourceGrid.Cells;
using System.Drawing;
using SourceGrid.Cells.Controllers;
using SourceGrid.Cells.Views;
using SourceGrid.Cells.Editors;

namespace Estacao
{

    /// <summary>
    /// ControllerBase that selects the row under the mouse while the pointer is over it.
    /// </summary>
    public class MyController : ControllerBase
    {
        SourceGrid.Cells.Views.Cell MouseEnterView = new SourceGrid.Cells.Views.Cell();
        SourceGrid.Cells.Views.Cell MouseLeaveView = new SourceGrid.Cells.Views.Cell();
        public MyController()
        {
            // Only the enter view is given a color, but neither handler assigns this view to any
            // cell.
            MouseEnterView.BackColor = Color.Green;
        }
        public override void OnMouseEnter(CellContext sender, EventArgs e)
        {
            
            base.OnMouseEnter(sender, e);
            MouseLeaveView = (SourceGrid.Cells.Views.Cell)sender.Cell.View;
            int row = sender.Position.Row;
            ICellVirtual[] cv = sender.Grid.GetCellsAtRow(row);
            // Starts at index 1, so column 0 is never selected; with 5 columns, positions (row,1)
            // through (row,4) are selected.
            for (int i = 1; i < sender.Grid.Columns.Count;++i )
            sender.Grid.Selection.SelectCell(new SourceGrid.Position(row, i), true);

        }
        public override void OnMouseLeave(CellContext sender, EventArgs e)
        {
            base.OnMouseEnter(sender, e);

            MouseLeaveView = (SourceGrid.Cells.Views.Cell)sender.Cell.View;
            int row = sender.Position.Row;
            ICellVirtual[] cv = sender.Grid.GetCellsAtRow(row);
            
            // Same range as in OnMouseEnter, but passing false deselects the cells, clearing what
            // entering the row selected.
            for (int i = 1; i < sender.Grid.Columns.Count; ++i)
    
                sender.Grid.Selection.SelectCell(new SourceGrid.Position(row, i), false);
        }
    }
}
