// Stand-in for the SourceGrid library, part 2 of 2: the cells (text, header, link, check box),
// their views (colours, font, border, alignment, painted with GDI+), the controllers that react
// to the mouse and to value changes, and the in-place editors (TextBox with a TypeConverter,
// ComboBox of values). The grid control itself is in Grid.cs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevAge.Drawing;

namespace SourceGrid.Cells
{
    /// <summary>
    /// Cells hold a value, spans and an optional image, editor and controllers, and the grid paints
    /// each one through its view. Painting fills the background, lays the selection colour over it,
    /// then draws the image and the text, and finally the border. The text is the value as
    /// converted by the editor. Setting Value or a span on a cell that belongs to a grid calls back
    /// into that grid. The grid then runs the controllers' OnValueChanged or clears the positions
    /// the span now covers. Editors put a value, or the key typed, into their WinForms control and
    /// read it back with a TypeConverter or Convert.ChangeType, giving false when the text does not
    /// convert.
    /// </summary>
    public interface ICellVirtual
    {
    }

    /// <summary>A cell with a value shown as text (or an image) through its view.</summary>
    public class Cell : ICellVirtual
    {
        private object valor;
        private int columnSpan = 1, rowSpan = 1;
        internal Grid grid;
        internal RowInfo linha;
        internal int coluna;
        internal readonly List<Controllers.ControllerBase> controles = new List<Controllers.ControllerBase>();

        public Cell()
        {
            View = new Views.Cell();
        }

        public Cell(object value) : this()
        {
            valor = value;
        }

        /// <summary>Setting the value of a cell in a grid raises ValueChanged on its controllers.</summary>
        public object Value
        {
            get { return valor; }
            set
            {
                valor = value;
                if (grid != null)
                    grid.ValorAlterado(this);
            }
        }

        public Views.Cell View { get; set; }

        public Editors.EditorBase Editor { get; set; }

        public Image Image { get; set; }

        public RowInfo Row
        {
            get { return linha; }
        }

        public int ColumnSpan
        {
            get { return columnSpan; }
            set
            {
                columnSpan = Math.Max(1, value);
                if (grid != null)
                    grid.SpanAlterado(this);
            }
        }

        public int RowSpan
        {
            get { return rowSpan; }
            set
            {
                rowSpan = Math.Max(1, value);
                if (grid != null)
                    grid.SpanAlterado(this);
            }
        }

        public void AddController(Controllers.ControllerBase controller)
        {
            if (!controles.Contains(controller))
                controles.Add(controller);
        }

        /// <summary>The text the cell shows: the value through the editor's converter, if any.</summary>
        public override string ToString()
        {
            if (Editor != null)
                return Editor.ParaTexto(valor);
            return valor == null ? "" : valor.ToString();
        }

        internal virtual void Pintar(Graphics g, Rectangle r, bool selecionada, SelectionBase selecao, Font fontePadrao)
        {
            Views.Cell v = View ?? new Views.Cell();
            v.PintarFundo(g, r);
            if (selecionada && selecao.BackColor.A > 0)
                using (Brush b = new SolidBrush(selecao.BackColor))
                    g.FillRectangle(b, r);
            PintarConteudo(g, Rectangle.Inflate(r, -2, -1), v, v.FonteTexto(fontePadrao));
            if (v.Border != null)
                v.Border.Draw(g, r);
        }

        internal virtual void PintarConteudo(Graphics g, Rectangle r, Views.Cell v, Font fonte)
        {
            if (Image != null && r.Width > 0 && r.Height > 0)
            {
                float escala = Math.Min(1f, Math.Min((float)r.Width / Image.Width, (float)r.Height / Image.Height));
                Size s = new Size(Math.Max(1, (int)(Image.Width * escala)), Math.Max(1, (int)(Image.Height * escala)));
                int x = v.TextAlignment == DevAge.Drawing.ContentAlignment.MiddleLeft ? r.Left
                      : v.TextAlignment == DevAge.Drawing.ContentAlignment.MiddleRight ? r.Right - s.Width
                      : r.Left + (r.Width - s.Width) / 2;
                g.DrawImage(Image, new Rectangle(x, r.Top + (r.Height - s.Height) / 2, s.Width, s.Height));
                if (v.TextAlignment == DevAge.Drawing.ContentAlignment.MiddleLeft)
                    r = Rectangle.FromLTRB(x + s.Width + 2, r.Top, r.Right, r.Bottom);
                else if (v.TextAlignment == DevAge.Drawing.ContentAlignment.MiddleRight)
                    r = Rectangle.FromLTRB(r.Left, r.Top, x - 2, r.Bottom);
            }
            string texto = ToString();
            if (texto.Length == 0 || r.Width <= 0)
                return;
            using (StringFormat f = new StringFormat(StringFormatFlags.NoWrap))
            using (Brush b = new SolidBrush(v.ForeColor))
            {
                f.LineAlignment = StringAlignment.Center;
                f.Trimming = StringTrimming.EllipsisCharacter;
                f.Alignment = v.TextAlignment == DevAge.Drawing.ContentAlignment.MiddleCenter ? StringAlignment.Center
                            : v.TextAlignment == DevAge.Drawing.ContentAlignment.MiddleRight ? StringAlignment.Far
                            : StringAlignment.Near;
                g.DrawString(texto, fonte, b, r, f);
                if (v.Sublinhado)
                {
                    SizeF s = g.MeasureString(texto, fonte, r.Width, f);
                    float x = f.Alignment == StringAlignment.Near ? r.Left : f.Alignment == StringAlignment.Far ? r.Right - s.Width : r.Left + (r.Width - s.Width) / 2;
                    float y = r.Top + (r.Height + s.Height) / 2 - 2;
                    using (Pen p = new Pen(v.ForeColor))
                        g.DrawLine(p, x + 2, y, x + s.Width - 2, y);
                }
            }
        }
    }

    public class ColumnHeader : Cell
    {
        public ColumnHeader() : this(null)
        {
        }

        public ColumnHeader(object value) : base(value)
        {
            View = new Views.ColumnHeader();
            // Only the flag is kept here: nothing in this stub sorts rows when such a header is
            // clicked, unlike SourceGrid, where an auto-sort column header sorts the grid.
            AutomaticSortEnabled = true;
        }

        public bool AutomaticSortEnabled { get; set; }
    }

    public class RowHeader : Cell
    {
        public RowHeader(object value) : base(value)
        {
            // This stub paints row headers with the column-header view; SourceGrid gives row
            // headers a view of their own.
            View = new Views.ColumnHeader();
        }
    }

    /// <summary>A cell drawn as a link (hand cursor over it).</summary>
    public class Link : Cell
    {
        public Link(object value) : base(value)
        {
            View = new Views.Link();
        }
    }

    /// <summary>A check box cell: a click toggles it; Value is the bool.</summary>
    public class CheckBox : Cell
    {
        private string legenda;

        public CheckBox(string caption, bool checkedValue) : base(checkedValue)
        {
            legenda = caption;
            View.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
        }

        public bool? Checked
        {
            get { return Value as bool?; }
            set { Value = value; }
        }

        public override string ToString()
        {
            return legenda ?? "";
        }

        /// <summary>
        /// Only the box is drawn: the caption returned by ToString is not painted in this stub,
        /// unlike SourceGrid's check box cell, which shows its caption.
        /// </summary>
        internal override void PintarConteudo(Graphics g, Rectangle r, Views.Cell v, Font fonte)
        {
            int lado = Math.Min(13, Math.Min(r.Width, r.Height));
            if (lado <= 0)
                return;
            int x = v.TextAlignment == DevAge.Drawing.ContentAlignment.MiddleLeft ? r.Left
                  : v.TextAlignment == DevAge.Drawing.ContentAlignment.MiddleRight ? r.Right - lado
                  : r.Left + (r.Width - lado) / 2;
            ControlPaint.DrawCheckBox(g, x, r.Top + (r.Height - lado) / 2, lado, lado,
                                      Checked == true ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
        }
    }
}

namespace SourceGrid.Cells.Views
{
    /// <summary>How a cell is painted: colours, font (the grid's when null), border and alignment.</summary>
    public class Cell
    {
        public Cell()
        {
            BackColor = Color.White;
            ForeColor = Color.Black;
            TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
            BorderLine linha = new BorderLine(Color.FromArgb(208, 215, 229), 1);
            Border = new RectangleBorder(BorderLine.NoBorder, linha, BorderLine.NoBorder, linha);
        }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public RectangleBorder Border { get; set; }
        public DevAge.Drawing.ContentAlignment TextAlignment { get; set; }

        internal virtual void PintarFundo(Graphics g, Rectangle r)
        {
            if (BackColor.A > 0)
                using (Brush b = new SolidBrush(BackColor))
                    g.FillRectangle(b, r);
        }

        internal virtual Font FonteTexto(Font padrao)
        {
            return Font ?? padrao;
        }

        internal virtual bool Sublinhado
        {
            get { return false; }
        }
    }

    /// <summary>A header: painted with its Background when one is given.</summary>
    public class ColumnHeader : Cell
    {
        public ColumnHeader()
        {
            BackColor = Color.FromArgb(228, 236, 247);
            BorderLine linha = new BorderLine(Color.FromArgb(149, 174, 201), 1);
            Border = new RectangleBorder(BorderLine.NoBorder, linha, BorderLine.NoBorder, linha);
        }

        public DevAge.Drawing.VisualElements.ColumnHeader Background { get; set; }

        internal override void PintarFundo(Graphics g, Rectangle r)
        {
            if (Background != null)
                Background.Draw(g, r);
            else
                base.PintarFundo(g, r);
        }
    }

    /// <summary>A link: underlined text, blue unless told otherwise.</summary>
    public class Link : Cell
    {
        public Link()
        {
            ForeColor = Color.Blue;
        }

        internal override bool Sublinhado
        {
            get { return true; }
        }
    }
}

namespace SourceGrid.Cells.Controllers
{
    /// <summary>Behaviour attached to cells: the grid calls these with the cell's context.</summary>
    public class ControllerBase
    {
        public virtual void OnClick(CellContext sender, EventArgs e)
        {
        }

        public virtual void OnMouseEnter(CellContext sender, EventArgs e)
        {
        }

        public virtual void OnMouseLeave(CellContext sender, EventArgs e)
        {
        }

        public virtual void OnMouseUp(CellContext sender, MouseEventArgs e)
        {
        }

        public virtual void OnValueChanged(CellContext sender, EventArgs e)
        {
        }
    }

    /// <summary>Raises plain events, with the CellContext as sender.</summary>
    public class CustomEvents : ControllerBase
    {
        public event MouseEventHandler MouseUp;
        public event EventHandler ValueChanged;

        public override void OnMouseUp(CellContext sender, MouseEventArgs e)
        {
            base.OnMouseUp(sender, e);
            if (MouseUp != null)
                MouseUp(sender, e);
        }

        public override void OnValueChanged(CellContext sender, EventArgs e)
        {
            base.OnValueChanged(sender, e);
            if (ValueChanged != null)
                ValueChanged(sender, e);
        }
    }
}

namespace SourceGrid.Cells.Editors
{
    /// <summary>An in-place editor: the grid shows its control over the cell and writes the value back.</summary>
    public abstract class EditorBase
    {
        protected Type tipoValor;

        protected EditorBase(Type valueType)
        {
            tipoValor = valueType;
            EditableMode = EditableMode.DoubleClick | EditableMode.AnyKey;
        }

        public EditableMode EditableMode { get; set; }

        internal abstract System.Windows.Forms.Control Controle { get; }

        internal virtual string ParaTexto(object valor)
        {
            return valor == null ? "" : valor.ToString();
        }

        /// <summary>Puts the value (or the key typed to start editing) into the control.</summary>
        internal abstract void Carregar(object valor, char? tecla);

        /// <summary>Reads the control back as a value of the editor's type; false if it does not convert.</summary>
        internal abstract bool Ler(out object valor);

        protected bool Converter(string texto, out object valor)
        {
            valor = null;
            try
            {
                if (tipoValor == null || tipoValor == typeof(string))
                    valor = texto;
                else if (texto.Trim().Length == 0)
                    return false;
                else
                    valor = Convert.ChangeType(texto, tipoValor);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public class TextBox : EditorBase
    {
        private readonly System.Windows.Forms.TextBox controle = new System.Windows.Forms.TextBox();

        public TextBox(Type valueType) : base(valueType)
        {
            controle.BorderStyle = BorderStyle.None;
        }

        public System.Windows.Forms.TextBox Control
        {
            get { return controle; }
        }

        public TypeConverter TypeConverter { get; set; }

        internal override System.Windows.Forms.Control Controle
        {
            get { return controle; }
        }

        internal override string ParaTexto(object valor)
        {
            if (TypeConverter != null && valor != null)
            {
                try
                {
                    return TypeConverter.ConvertToString(valor);
                }
                catch (Exception)
                {
                }
            }
            return base.ParaTexto(valor);
        }

        internal override void Carregar(object valor, char? tecla)
        {
            controle.Text = tecla.HasValue ? tecla.Value.ToString() : ParaTexto(valor);
            if (tecla.HasValue)
                controle.SelectionStart = controle.Text.Length;
            else
                controle.SelectAll();
        }

        internal override bool Ler(out object valor)
        {
            if (TypeConverter == null)
                return Converter(controle.Text, out valor);
            valor = null;
            try
            {
                valor = TypeConverter.ConvertFromString(controle.Text);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>A combo of standard values; exclusive means only those values are accepted.</summary>
    public class ComboBox : EditorBase
    {
        private readonly System.Windows.Forms.ComboBox controle = new System.Windows.Forms.ComboBox();

        public ComboBox(Type valueType, string[] standardValues, bool exclusive) : base(valueType)
        {
            controle.DropDownStyle = exclusive ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            if (standardValues != null)
                controle.Items.AddRange(standardValues);
        }

        public System.Windows.Forms.ComboBox Control
        {
            get { return controle; }
        }

        internal override System.Windows.Forms.Control Controle
        {
            get { return controle; }
        }

        internal override void Carregar(object valor, char? tecla)
        {
            string texto = ParaTexto(valor);
            if (tecla.HasValue)
            {
                string inicio = tecla.Value.ToString();
                for (int i = 0; i < controle.Items.Count; i++)
                    if (controle.Items[i].ToString().StartsWith(inicio, StringComparison.CurrentCultureIgnoreCase))
                    {
                        texto = controle.Items[i].ToString();
                        break;
                    }
                if (controle.DropDownStyle == ComboBoxStyle.DropDown && texto == ParaTexto(valor))
                    texto = inicio;
            }
            int indice = controle.Items.IndexOf(texto);
            if (indice >= 0)
                controle.SelectedIndex = indice;
            else if (controle.DropDownStyle == ComboBoxStyle.DropDown)
            {
                controle.SelectedIndex = -1;
                controle.Text = texto;
            }
        }

        internal override bool Ler(out object valor)
        {
            if (controle.DropDownStyle == ComboBoxStyle.DropDownList && controle.SelectedIndex < 0)
            {
                valor = null;
                return false;
            }
            return Converter(controle.Text, out valor);
        }
    }
}
