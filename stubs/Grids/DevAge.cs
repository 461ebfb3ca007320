// Stand-in for the DevAge library (the drawing and component helpers of the SourceGrid grid):
// border lines and rectangle borders that the grid's views paint, the content alignment of a
// cell, the header background, and a currency TypeConverter for the grid's TextBox editor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace DevAge.Drawing
{
    public enum ContentAlignment
    {
        MiddleLeft,
        MiddleCenter,
        MiddleRight
    }

    /// <summary>One side of a border: a colour and a width in pixels (0 draws nothing).</summary>
    public struct BorderLine
    {
        public static readonly BorderLine NoBorder = new BorderLine(Color.Empty, 0);

        public Color Color;
        public float Width;

        public BorderLine(Color color, float width)
        {
            Color = color;
            Width = width;
        }
    }

    /// <summary>The four sides of a cell's border, in the order top, bottom, left, right.</summary>
    public class RectangleBorder
    {
        public BorderLine Top, Bottom, Left, Right;

        public RectangleBorder()
        {
        }

        public RectangleBorder(BorderLine top, BorderLine bottom, BorderLine left, BorderLine right)
        {
            Top = top;
            Bottom = bottom;
            Left = left;
            Right = right;
        }

        public static RectangleBorder NoBorder
        {
            get { return new RectangleBorder(); }
        }

        public static RectangleBorder RectangleBlack1Width
        {
            get
            {
                BorderLine l = new BorderLine(Color.Black, 1);
                return new RectangleBorder(l, l, l, l);
            }
        }

        public void SetColor(Color color)
        {
            Top.Color = Bottom.Color = Left.Color = Right.Color = color;
        }

        public void SetWidth(int width)
        {
            Top.Width = Bottom.Width = Left.Width = Right.Width = width;
        }

        /// <summary>Draws the sides that have a width on the inner edge of the rectangle.</summary>
        public void Draw(Graphics g, Rectangle r)
        {
            DrawLine(g, Top, r.Left, r.Top, r.Right - 1, r.Top);
            DrawLine(g, Bottom, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            DrawLine(g, Left, r.Left, r.Top, r.Left, r.Bottom - 1);
            DrawLine(g, Right, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
        }

        private static void DrawLine(Graphics g, BorderLine l, int x1, int y1, int x2, int y2)
        {
            if (l.Width <= 0 || l.Color.A == 0)
                return;
            using (Pen p = new Pen(l.Color, Math.Max(1f, l.Width)))
                g.DrawLine(p, x1, y1, x2, y2);
        }
    }
}

namespace DevAge.Drawing.VisualElements
{
    /// <summary>Background of a header cell: a fill colour (alpha respected) and a border.</summary>
    public class ColumnHeader
    {
        public Color BackColor = Color.FromArgb(228, 236, 247);
        public DevAge.Drawing.RectangleBorder Border = new DevAge.Drawing.RectangleBorder();

        public void Draw(Graphics g, Rectangle r)
        {
            if (BackColor.A > 0)
                using (Brush b = new SolidBrush(BackColor))
                    g.FillRectangle(b, r);
            Border.Draw(g, r);
        }
    }
}

namespace DevAge.ComponentModel
{
    public class ConvertingObjectEventArgs : EventArgs
    {
        public object Value;

        public ConvertingObjectEventArgs(object value)
        {
            Value = value;
        }
    }
}

namespace DevAge.ComponentModel.Converter
{
    /// <summary>
    /// Converts a number of the given type to and from the current culture's currency text
    /// ("R$ 1.250,00" under pt-BR). Plain numbers are accepted too.
    /// </summary>
    public class CurrencyTypeConverter : TypeConverter
    {
        private Type tipo;

        public CurrencyTypeConverter(Type baseType)
        {
            tipo = baseType;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string s = value as string;
            if (s == null)
                return base.ConvertFrom(context, culture, value);
            culture = culture ?? CultureInfo.CurrentCulture;
            decimal d = decimal.Parse(s.Trim(), NumberStyles.Currency, culture);
            return Convert.ChangeType(d, tipo, culture);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType != typeof(string))
                return base.ConvertTo(context, culture, value, destinationType);
            if (value == null)
                return "";
            culture = culture ?? CultureInfo.CurrentCulture;
            return Convert.ToDecimal(value, culture).ToString("C", culture);
        }
    }
}
