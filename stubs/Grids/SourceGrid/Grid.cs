// Stand-in for the SourceGrid library, part 1 of 2: the grid control. It keeps rows (with
// heights) and columns (with widths) of cells, paints each cell with GDI+ through its view
// (spans, fixed rows that stay put while the rest scrolls, columns stretched to the width),
// keeps a selection, runs the cells' controllers with a CellContext (mouse enter/leave/up,
// click, value changed) and edits a cell in place with its editor. Cells, views, controllers
// and editors are in Cells.cs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevAge.Drawing;
using SourceGrid.Cells;

namespace SourceGrid
{
    /// <summary>
    /// A WinForms control that keeps rows of cell slots and column widths and lays them out into
    /// column and row edges. Fixed rows stay on top, the other rows are shifted by the vertical
    /// scroll bar, and columns can be stretched to the width. Each covering cell is painted once
    /// per band through its view. A spanning cell sits in its top-left slot, and lookups walk back
    /// up to MaxSpan rows and columns to find the cell covering a position. Mouse and key handlers
    /// move one focus position, update the selection, call the cells' controllers with a
    /// CellContext and open an editor control over the cell; FimEdicao closes it and writes back
    /// the converted value when asked. Size, row and fixed-row changes go through Reorganizar,
    /// which recomputes the scroll bars before repainting.
    /// </summary>
    [Flags]
    public enum GridSpecialKeys
    {
        Arrows = 1,
        Tab = 2,
        PageDownUp = 4,
        Enter = 8,
        Escape = 16,
        Control = 32,
        Shift = 64
    }

    public enum CellOptimizeMode
    {
        ForRows
    }

    public enum GridSelectionMode
    {
        Cell,
        Row
    }

    /// <summary>What starts editing a cell.</summary>
    [Flags]
    public enum EditableMode
    {
        None = 0,
        SingleClick = 1,
        DoubleClick = 2,
        AnyKey = 4
    }

    public enum AutoSizeMode
    {
        None,
        EnableAutoSize
    }

    public struct Position
    {
        public readonly int Row;
        public readonly int Column;

        public Position(int row, int column)
        {
            Row = row;
            Column = column;
        }
    }

    /// <summary>A cell with the grid and position it has: what the controllers receive as sender.</summary>
    public class CellContext
    {
        public readonly Grid Grid;
        public readonly Position Position;
        public readonly Cell Cell;

        public CellContext(Grid grid, Position position, Cell cell)
        {
            Grid = grid;
            Position = position;
            Cell = cell;
        }

        public void Invalidate()
        {
            Grid.Invalidate();
        }
    }

    public class RowInfo
    {
        private readonly Grid grid;
        private int height = 20;
        internal Cell[] celulas;

        internal RowInfo(Grid grid, int colunas)
        {
            this.grid = grid;
            celulas = new Cell[colunas];
        }

        public int Height
        {
            get { return height; }
            set
            {
                height = Math.Max(0, value);
                grid.Reorganizar();
            }
        }
    }

    public class ColumnInfo
    {
        private readonly Grid grid;
        private int width = 80;

        internal ColumnInfo(Grid grid)
        {
            this.grid = grid;
        }

        public int Width
        {
            get { return width; }
            set
            {
                width = Math.Max(0, value);
                grid.Reorganizar();
            }
        }

        public AutoSizeMode AutoSizeMode { get; set; }
    }

    public class RowInfoCollection
    {
        private readonly Grid grid;
        internal readonly List<RowInfo> itens = new List<RowInfo>();

        internal RowInfoCollection(Grid grid)
        {
            this.grid = grid;
        }

        public int Count
        {
            get { return itens.Count; }
        }

        public RowInfo this[int index]
        {
            get { return itens[index]; }
        }

        /// <summary>Inserts an empty row at index; the rows below move down with their cells.</summary>
        public void Insert(int index)
        {
            grid.FimEdicao(false);
            itens.Insert(index, new RowInfo(grid, grid.ColumnsCount));
            grid.Reorganizar();
        }
    }

    public class ColumnInfoCollection
    {
        internal readonly List<ColumnInfo> itens = new List<ColumnInfo>();

        public int Count
        {
            get { return itens.Count; }
        }

        public ColumnInfo this[int index]
        {
            get { return itens[index]; }
        }
    }

    /// <summary>The selected cells, painted with BackColor over them; Border frames the focused cell or row.</summary>
    public class SelectionBase
    {
        private readonly Grid grid;
        internal readonly HashSet<Position> itens = new HashSet<Position>();

        internal SelectionBase(Grid grid)
        {
            this.grid = grid;
            BackColor = Color.FromArgb(80, SystemColors.Highlight);
            Border = new RectangleBorder();
            Border.SetColor(SystemColors.Highlight);
            Border.SetWidth(2);
        }

        public Color BackColor { get; set; }

        public RectangleBorder Border { get; set; }

        public void SelectCell(Position position, bool select)
        {
            bool mudou = select ? itens.Add(position) : itens.Remove(position);
            if (mudou)
                grid.Invalidate();
        }
    }

    public abstract class GridVirtual : Control
    {
    }

    public class Grid : GridVirtual
    {
        public static int MaxSpan = 10;

        private readonly RowInfoCollection rows;
        private readonly ColumnInfoCollection columns = new ColumnInfoCollection();
        private readonly SelectionBase selection;
        private readonly VScrollBar barraV = new VScrollBar();
        private readonly HScrollBar barraH = new HScrollBar();
        private ToolTip dica;
        private string toolTipText = "";
        private int fixedRows;
        private bool autoStretch;
        private BorderStyle borderStyle = BorderStyle.None;
        private Position foco = new Position(-1, -1);
        private Cell celulaMouse, celulaClicada;
        private Cell celulaEditada;
        private Cells.Editors.EditorBase editorAtivo;
        private bool organizando;

        public Grid()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                     | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            rows = new RowInfoCollection(this);
            selection = new SelectionBase(this);
            SpecialKeys = GridSpecialKeys.Arrows | GridSpecialKeys.Tab | GridSpecialKeys.PageDownUp | GridSpecialKeys.Enter
                          | GridSpecialKeys.Escape | GridSpecialKeys.Control | GridSpecialKeys.Shift;
            AcceptsInputChar = true;
            barraV.Dock = DockStyle.Right;
            barraH.Dock = DockStyle.Bottom;
            barraV.Visible = barraH.Visible = false;
            barraV.ValueChanged += new EventHandler(barra_ValueChanged);
            barraH.ValueChanged += new EventHandler(barra_ValueChanged);
            Controls.Add(barraV);
            Controls.Add(barraH);
        }

        #region propriedades
        public bool AcceptsInputChar { get; set; }
        public CellOptimizeMode OptimizeMode { get; set; }
        public GridSelectionMode SelectionMode { get; set; }
        public GridSpecialKeys SpecialKeys { get; set; }
        public bool CustomSort { get; set; }

        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value ?? "";
                if (dica == null && toolTipText.Length > 0)
                    dica = new ToolTip();
                if (dica != null)
                    dica.SetToolTip(this, toolTipText);
            }
        }

        /// <summary>Rows at the top that stay in place while the others scroll.</summary>
        public int FixedRows
        {
            get { return fixedRows; }
            set
            {
                fixedRows = Math.Max(0, value);
                Reorganizar();
            }
        }

        /// <summary>Widens the columns in proportion so that together they fill the grid's width.</summary>
        public bool AutoStretchColumnsToFitWidth
        {
            get { return autoStretch; }
            set
            {
                autoStretch = value;
                Reorganizar();
            }
        }

        public BorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                int p = value == BorderStyle.Fixed3D ? 2 : value == BorderStyle.FixedSingle ? 1 : 0;
                Padding = new Padding(p);
                Reorganizar();
            }
        }

        public RowInfoCollection Rows
        {
            get { return rows; }
        }

        public ColumnInfoCollection Columns
        {
            get { return columns; }
        }

        public SelectionBase Selection
        {
            get { return selection; }
        }

        public int RowsCount
        {
            get { return rows.Count; }
        }

        public int ColumnsCount
        {
            get { return columns.Count; }
        }

        /// <summary>The cell at the position, or the cell whose span covers it.</summary>
        public Cell this[int row, int column]
        {
            get { return Dono(row, column); }
            set
            {
                RowInfo linha = rows.itens[row];
                Cell antiga = linha.celulas[column];
                if (antiga == value)
                    return;
                if (antiga != null)
                    Soltar(antiga);
                linha.celulas[column] = value;
                if (value != null)
                {
                    value.grid = this;
                    value.linha = linha;
                    value.coluna = column;
                    if (value.ColumnSpan > 1 || value.RowSpan > 1)
                        SpanAlterado(value);
                }
                Invalidate();
            }
        }
        #endregion

        #region estrutura
        /// <summary>Sets the number of rows and columns, keeping the cells that still fit.</summary>
        public void Redim(int rowsCount, int columnsCount)
        {
            FimEdicao(false);
            while (rows.itens.Count > rowsCount)
            {
                RowInfo r = rows.itens[rows.itens.Count - 1];
                foreach (Cell c in r.celulas)
                    if (c != null)
                        Soltar(c);
                rows.itens.RemoveAt(rows.itens.Count - 1);
            }
            foreach (RowInfo r in rows.itens)
            {
                for (int c = columnsCount; c < r.celulas.Length; c++)
                    if (r.celulas[c] != null)
                        Soltar(r.celulas[c]);
                Array.Resize(ref r.celulas, columnsCount);
            }
            while (rows.itens.Count < rowsCount)
                rows.itens.Add(new RowInfo(this, columnsCount));
            while (columns.itens.Count > columnsCount)
                columns.itens.RemoveAt(columns.itens.Count - 1);
            while (columns.itens.Count < columnsCount)
                columns.itens.Add(new ColumnInfo(this));
            selection.itens.RemoveWhere(p => p.Row >= rowsCount || p.Column >= columnsCount);
            if (foco.Row >= rowsCount || foco.Column >= columnsCount)
                foco = new Position(-1, -1);
            Reorganizar();
        }

        public ICellVirtual[] GetCellsAtRow(int row)
        {
            return (ICellVirtual[])rows.itens[row].celulas.Clone();
        }

        private void Soltar(Cell c)
        {
            if (c == celulaMouse)
                celulaMouse = null;
            if (c == celulaClicada)
                celulaClicada = null;
            if (c == celulaEditada)
                FimEdicao(false);
            c.grid = null;
        }

        internal Position Posicao(Cell c)
        {
            return new Position(rows.itens.IndexOf(c.linha), c.coluna);
        }

        private Cell Dono(int row, int column)
        {
            Cell c = rows.itens[row].celulas[column];
            if (c != null)
                return c;
            for (int r = row; r >= 0 && r > row - MaxSpan; r--)
                for (int k = column; k >= 0 && k > column - MaxSpan; k--)
                {
                    Cell s = rows.itens[r].celulas[k];
                    if (s != null && r + s.RowSpan > row && k + s.ColumnSpan > column)
                        return s;
                }
            return null;
        }

        /// <summary>A spanning cell takes the positions it covers: other cells there are dropped.</summary>
        internal void SpanAlterado(Cell cell)
        {
            Position p = Posicao(cell);
            if (p.Row < 0)
                return;
            for (int r = p.Row; r < Math.Min(rows.Count, p.Row + cell.RowSpan); r++)
                for (int k = p.Column; k < Math.Min(columns.Count, p.Column + cell.ColumnSpan); k++)
                {
                    Cell c = rows.itens[r].celulas[k];
                    if (c != null && c != cell)
                    {
                        Soltar(c);
                        rows.itens[r].celulas[k] = null;
                    }
                }
            Invalidate();
        }

        internal void ValorAlterado(Cell cell)
        {
            Invalidate();
            Position p = Posicao(cell);
            if (p.Row < 0)
                return;
            CellContext ctx = new CellContext(this, p, cell);
            foreach (Cells.Controllers.ControllerBase c in cell.controles.ToArray())
                c.OnValueChanged(ctx, EventArgs.Empty);
        }

        internal void Reorganizar()
        {
            AtualizarBarras();
            Invalidate();
        }
        #endregion

        #region geometria
        private Rectangle AreaTotal()
        {
            Rectangle r = ClientRectangle;
            return new Rectangle(r.Left + Padding.Left, r.Top + Padding.Top,
                                 Math.Max(0, r.Width - Padding.Horizontal), Math.Max(0, r.Height - Padding.Vertical));
        }

        private Rectangle Area()
        {
            Rectangle r = AreaTotal();
            if (barraV.Visible)
                r.Width = Math.Max(0, r.Width - barraV.Width);
            if (barraH.Visible)
                r.Height = Math.Max(0, r.Height - barraH.Height);
            return r;
        }

        private int[] Larguras(int disponivel)
        {
            int[] w = new int[columns.Count];
            int total = 0;
            for (int c = 0; c < w.Length; c++)
                total += w[c] = columns.itens[c].Width;
            if (autoStretch && total > 0 && total < disponivel)
            {
                int soma = 0;
                for (int c = 0; c < w.Length; c++)
                    soma += w[c] = w[c] * disponivel / total;
                for (int c = w.Length - 1; c >= 0; c--)
                    if (w[c] > 0)
                    {
                        w[c] += disponivel - soma;
                        break;
                    }
            }
            return w;
        }

        private int AlturaFixa()
        {
            int h = 0;
            for (int r = 0; r < Math.Min(fixedRows, rows.Count); r++)
                h += rows.itens[r].Height;
            return h;
        }

        private void AtualizarBarras()
        {
            if (organizando)
                return;
            organizando = true;
            try
            {
                Rectangle total = AreaTotal();
                int alturaRolavel = 0, rolaveis = 0;
                for (int r = Math.Min(fixedRows, rows.Count); r < rows.Count; r++, rolaveis++)
                    alturaRolavel += rows.itens[r].Height;
                bool v = false, h = false;
                for (int i = 0; i < 2; i++)
                {
                    int altura = total.Height - AlturaFixa() - (h ? barraH.Height : 0);
                    v = alturaRolavel > altura;
                    int largura = total.Width - (v ? barraV.Width : 0);
                    int soma = 0;
                    foreach (int w in Larguras(largura))
                        soma += w;
                    h = soma > largura;
                }
                if (v)
                {
                    int altura = Math.Max(1, total.Height - AlturaFixa() - (h ? barraH.Height : 0));
                    int cabem = 0;
                    for (int r = rows.Count - 1, soma = 0; r >= fixedRows && soma + rows.itens[r].Height <= altura; r--)
                    {
                        soma += rows.itens[r].Height;
                        cabem++;
                    }
                    barraV.Minimum = 0;
                    barraV.LargeChange = Math.Max(1, cabem);
                    barraV.SmallChange = 1;
                    barraV.Maximum = Math.Max(0, rolaveis - 1);
                    if (barraV.Value > rolaveis - cabem)
                        barraV.Value = Math.Max(0, rolaveis - cabem);
                }
                else
                    barraV.Value = 0;
                if (h)
                {
                    int largura = Math.Max(1, total.Width - (v ? barraV.Width : 0));
                    int soma = 0;
                    foreach (int w in Larguras(largura))
                        soma += w;
                    barraH.Minimum = 0;
                    barraH.Maximum = soma;
                    barraH.LargeChange = largura;
                    barraH.SmallChange = 20;
                    if (barraH.Value > soma - largura)
                        barraH.Value = Math.Max(0, soma - largura);
                }
                else
                    barraH.Value = 0;
                barraV.Visible = v;
                barraH.Visible = h;
            }
            finally
            {
                organizando = false;
            }
        }

        private void Geometria(out int[] xs, out int[] ys, out Rectangle area, out int alturaFixa)
        {
            area = Area();
            int[] w = Larguras(area.Width);
            xs = new int[w.Length + 1];
            xs[0] = area.Left - (barraH.Visible ? barraH.Value : 0);
            for (int c = 0; c < w.Length; c++)
                xs[c + 1] = xs[c] + w[c];
            ys = new int[rows.Count];
            int y = area.Top, fixas = Math.Min(fixedRows, rows.Count);
            for (int r = 0; r < fixas; r++)
            {
                ys[r] = y;
                y += rows.itens[r].Height;
            }
            alturaFixa = y - area.Top;
            int primeira = fixas + (barraV.Visible ? barraV.Value : 0);
            for (int r = fixas; r < primeira && r < rows.Count; r++)
                y -= rows.itens[r].Height;
            for (int r = fixas; r < rows.Count; r++)
            {
                ys[r] = y;
                y += rows.itens[r].Height;
            }
        }

        /// <summary>The bottom of n rows from row r (ys holds the tops: fixed rows and scrolled rows are apart).</summary>
        private int Base(int[] ys, int r, int n)
        {
            int y = ys[r];
            for (int i = r; i < Math.Min(rows.Count, r + n); i++)
                y += rows.itens[i].Height;
            return y;
        }

        private Rectangle Retangulo(Position p, Cell c, int[] xs, int[] ys)
        {
            int c2 = Math.Min(xs.Length - 1, p.Column + c.ColumnSpan);
            return Rectangle.FromLTRB(xs[p.Column], ys[p.Row], xs[c2], Base(ys, p.Row, c.RowSpan));
        }

        /// <summary>The position under a point, or (-1, -1).</summary>
        private Position Posicao(Point pt)
        {
            int[] xs, ys;
            Rectangle area;
            int alturaFixa;
            Geometria(out xs, out ys, out area, out alturaFixa);
            if (!area.Contains(pt))
                return new Position(-1, -1);
            int coluna = -1, linha = -1;
            for (int c = 0; c < columns.Count; c++)
                if (pt.X >= xs[c] && pt.X < xs[c + 1])
                    coluna = c;
            bool naFixa = pt.Y < area.Top + alturaFixa;
            for (int r = naFixa ? 0 : Math.Min(fixedRows, rows.Count); r < (naFixa ? fixedRows : rows.Count); r++)
                if (pt.Y >= ys[r] && pt.Y < Base(ys, r, 1))
                    linha = r;
            return linha < 0 || coluna < 0 ? new Position(-1, -1) : new Position(linha, coluna);
        }

        private Cell CelulaEm(Point pt)
        {
            Position p = Posicao(pt);
            return p.Row < 0 ? null : Dono(p.Row, p.Column);
        }
        #endregion

        #region pintura
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int[] xs, ys;
            Rectangle area;
            int alturaFixa;
            Geometria(out xs, out ys, out area, out alturaFixa);
            int fixas = Math.Min(fixedRows, rows.Count);
            PintarFaixa(g, fixas, rows.Count, xs, ys,
                        Rectangle.FromLTRB(area.Left, area.Top + alturaFixa, area.Right, area.Bottom));
            PintarFaixa(g, 0, fixas, xs, ys, new Rectangle(area.Left, area.Top, area.Width, alturaFixa));
            g.SetClip(area);
            if (foco.Row >= 0)
            {
                Cell c = Dono(foco.Row, foco.Column);
                Rectangle r;
                if (SelectionMode == GridSelectionMode.Row)
                    r = Rectangle.FromLTRB(xs[0], ys[foco.Row], xs[xs.Length - 1], Base(ys, foco.Row, 1));
                else
                    r = c == null ? Rectangle.FromLTRB(xs[foco.Column], ys[foco.Row], xs[foco.Column + 1], Base(ys, foco.Row, 1))
                                  : Retangulo(Posicao(c), c, xs, ys);
                if (selection.Border != null)
                    selection.Border.Draw(g, r);
            }
            g.ResetClip();
            if (borderStyle == BorderStyle.Fixed3D)
                ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Sunken);
            else if (borderStyle == BorderStyle.FixedSingle)
                ControlPaint.DrawBorder(g, ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }

        private void PintarFaixa(Graphics g, int de, int ate, int[] xs, int[] ys, Rectangle recorte)
        {
            if (recorte.Width <= 0 || recorte.Height <= 0)
                return;
            g.SetClip(recorte);
            HashSet<Cell> pintadas = new HashSet<Cell>();
            for (int r = de; r < ate; r++)
            {
                if (Base(ys, r, 1) <= recorte.Top || ys[r] >= recorte.Bottom)
                    continue;
                for (int k = 0; k < columns.Count; k++)
                {
                    if (xs[k + 1] <= recorte.Left || xs[k] >= recorte.Right)
                        continue;
                    Cell c = Dono(r, k);
                    if (c == null || !pintadas.Add(c))
                        continue;
                    Position p = Posicao(c);
                    Rectangle rc = Retangulo(p, c, xs, ys);
                    if (rc.Width > 0 && rc.Height > 0)
                        c.Pintar(g, rc, selection.itens.Contains(p), selection, Font);
                }
            }
            g.ResetClip();
        }
        #endregion

        #region mouse e teclado
        private CellContext Contexto(Cell c)
        {
            return new CellContext(this, Posicao(c), c);
        }

        private void MouseSai()
        {
            Cell c = celulaMouse;
            celulaMouse = null;
            if (c != null && c.grid == this)
                foreach (Cells.Controllers.ControllerBase k in c.controles.ToArray())
                    k.OnMouseLeave(Contexto(c), EventArgs.Empty);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cell c = CelulaEm(e.Location);
            if (c != celulaMouse)
            {
                MouseSai();
                celulaMouse = c;
                if (c != null)
                    foreach (Cells.Controllers.ControllerBase k in c.controles.ToArray())
                        k.OnMouseEnter(Contexto(c), EventArgs.Empty);
            }
            Cursor = c != null && c.View is Cells.Views.Link ? Cursors.Hand : Cursors.Default;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MouseSai();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            FimEdicao(true);
            Focus();
            Position p = Posicao(e.Location);
            celulaClicada = p.Row < 0 ? null : Dono(p.Row, p.Column);
            if (celulaClicada != null)
                MoverFoco(Posicao(celulaClicada));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Cell c = CelulaEm(e.Location);
            bool clique = c != null && c == celulaClicada && e.Button == MouseButtons.Left;
            celulaClicada = null;
            if (c == null)
                return;
            foreach (Cells.Controllers.ControllerBase k in c.controles.ToArray())
                k.OnMouseUp(Contexto(c), e);
            if (!clique || c.grid != this)
                return;
            Cells.CheckBox chk = c as Cells.CheckBox;
            if (chk != null)
                chk.Checked = chk.Checked != true;
            foreach (Cells.Controllers.ControllerBase k in c.controles.ToArray())
                k.OnClick(Contexto(c), EventArgs.Empty);
            if (c.grid == this && c.Editor != null && (c.Editor.EditableMode & EditableMode.SingleClick) != 0)
                IniciarEdicao(c, null);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            Cell c = CelulaEm(PointToClient(MousePosition));
            if (c != null && c.Editor != null && (c.Editor.EditableMode & EditableMode.DoubleClick) != 0)
                IniciarEdicao(c, null);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (barraV.Visible)
                barraV.Value = Math.Max(0, Math.Min(barraV.Maximum - barraV.LargeChange + 1, barraV.Value - Math.Sign(e.Delta) * 3));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return (SpecialKeys & GridSpecialKeys.Arrows) != 0;
                case Keys.Tab:
                    return (SpecialKeys & GridSpecialKeys.Tab) != 0;
                case Keys.PageUp:
                case Keys.PageDown:
                    return (SpecialKeys & GridSpecialKeys.PageDownUp) != 0;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (rows.Count == 0 || columns.Count == 0)
                return;
            int r = Math.Max(foco.Row, 0), k = Math.Max(foco.Column, 0);
            int pagina = Math.Max(1, barraV.LargeChange);
            switch (e.KeyCode)
            {
                case Keys.Up: r--; break;
                case Keys.Down: r++; break;
                case Keys.Left: k--; break;
                case Keys.Right: k++; break;
                case Keys.Tab: k += e.Shift ? -1 : 1; break;
                case Keys.PageUp: r -= pagina; break;
                case Keys.PageDown: r += pagina; break;
                // F2 starts editing whenever the editor has any mode other than None; SourceGrid
                // gates this on an F2Key editable mode, which this stub's enum does not define.
                case Keys.F2:
                    Cell c = foco.Row < 0 ? null : Dono(foco.Row, foco.Column);
                    if (c != null && c.Editor != null && c.Editor.EditableMode != EditableMode.None)
                        IniciarEdicao(c, null);
                    return;
                default:
                    return;
            }
            MoverFoco(new Position(Math.Max(0, Math.Min(rows.Count - 1, r)), Math.Max(0, Math.Min(columns.Count - 1, k))));
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!AcceptsInputChar || char.IsControl(e.KeyChar) || foco.Row < 0)
                return;
            Cell c = Dono(foco.Row, foco.Column);
            if (c != null && c.Editor != null && (c.Editor.EditableMode & EditableMode.AnyKey) != 0)
            {
                IniciarEdicao(c, e.KeyChar);
                e.Handled = true;
            }
        }

        /// <summary>Moves the focus there, selects the cell (or its row) and scrolls it into view.</summary>
        private void MoverFoco(Position p)
        {
            foco = p;
            selection.itens.Clear();
            if (p.Row >= fixedRows)
            {
                if (SelectionMode == GridSelectionMode.Row)
                    for (int k = 0; k < columns.Count; k++)
                        selection.itens.Add(new Position(p.Row, k));
                else
                    selection.itens.Add(p);
                if (barraV.Visible)
                {
                    int indice = p.Row - fixedRows;
                    if (indice < barraV.Value)
                        barraV.Value = indice;
                    else if (indice >= barraV.Value + barraV.LargeChange)
                        barraV.Value = Math.Min(barraV.Maximum, indice - barraV.LargeChange + 1);
                }
            }
            Invalidate();
        }

        private void barra_ValueChanged(object sender, EventArgs e)
        {
            FimEdicao(true);
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            AtualizarBarras();
            base.OnLayout(levent);
        }
        #endregion

        #region edicao
        /// <summary>Shows the cell's editor over it, loaded with the value (or the key typed).</summary>
        private void IniciarEdicao(Cell c, char? tecla)
        {
            FimEdicao(true);
            if (c.grid != this || c.Editor == null)
                return;
            MoverFoco(Posicao(c));
            int[] xs, ys;
            Rectangle area;
            int alturaFixa;
            Geometria(out xs, out ys, out area, out alturaFixa);
            Rectangle r = Rectangle.Intersect(Retangulo(Posicao(c), c, xs, ys), area);
            if (r.Width <= 0 || r.Height <= 0)
                return;
            Cells.Editors.EditorBase editor = c.Editor;
            Control ctl = editor.Controle;
            editor.Carregar(c.Value, tecla);
            if (ctl.Parent != this)
            {
                if (ctl.Parent != null)
                    ctl.Parent.Controls.Remove(ctl);
                Controls.Add(ctl);
            }
            ctl.Bounds = r;
            ctl.Visible = true;
            ctl.BringToFront();
            celulaEditada = c;
            editorAtivo = editor;
            ctl.KeyDown += new KeyEventHandler(editor_KeyDown);
            ctl.Leave += new EventHandler(editor_Leave);
            ComboBox combo = ctl as ComboBox;
            if (combo != null)
                combo.SelectionChangeCommitted += new EventHandler(combo_SelectionChangeCommitted);
            ctl.Focus();
        }

        /// <summary>Ends editing; when asked to keep it, a value that converts is written to the cell.</summary>
        internal void FimEdicao(bool gravar)
        {
            Cell c = celulaEditada;
            Cells.Editors.EditorBase editor = editorAtivo;
            if (c == null)
                return;
            celulaEditada = null;
            editorAtivo = null;
            Control ctl = editor.Controle;
            ctl.KeyDown -= new KeyEventHandler(editor_KeyDown);
            ctl.Leave -= new EventHandler(editor_Leave);
            ComboBox combo = ctl as ComboBox;
            if (combo != null)
                combo.SelectionChangeCommitted -= new EventHandler(combo_SelectionChangeCommitted);
            object valor = null;
            bool ok = gravar && editor.Ler(out valor);
            bool tinhaFoco = ctl.ContainsFocus;
            ctl.Visible = false;
            Controls.Remove(ctl);
            if (tinhaFoco)
                Focus();
            if (ok && c.grid == this && !Equals(valor, c.Value))
                c.Value = valor;
            Invalidate();
        }

        private void editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                FimEdicao(true);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                FimEdicao(false);
            }
        }

        private void editor_Leave(object sender, EventArgs e)
        {
            FimEdicao(true);
        }

        /// <summary>A value picked from the list ends the edit once the combo has finished its event.</summary>
        private void combo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(delegate { FimEdicao(true); }));
        }
        #endregion
    }
}
