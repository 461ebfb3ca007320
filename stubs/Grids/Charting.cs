// Stand-in for the dotnetCHARTING.WinForms charting library: series of elements (a value at a
// date) as Planilha.getSeries builds them, and Chart, a control that draws those series as lines
// over dates with GDI+, with title, legend, axis titles, horizontal and vertical grid lines,
// a 3D look and its background colour, each of which the chart window switches.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace dotnetCHARTING.WinForms
{
    /// <summary>One point of a series; as a series' DefaultElement it gives the series' colours.</summary>
    public class Element
    {
        public double YValue { get; set; }
        public DateTime XDateTime { get; set; }
        public string ToolTip { get; set; }
        public Color Color { get; set; }
        public Color SecondaryColor { get; set; }
        /// <summary>0 (opaque) to 100 (invisible).</summary>
        public int Transparency { get; set; }
    }

    public class ElementCollection : Collection<Element>
    {
    }

    public class Line
    {
        public Line()
        {
            Width = 2;
        }

        public int Width { get; set; }
    }

    public class Series
    {
        public Series()
        {
            Line = new Line();
            DefaultElement = new Element();
            Elements = new ElementCollection();
        }

        public string Name { get; set; }
        public Line Line { get; private set; }
        public Element DefaultElement { get; private set; }
        public ElementCollection Elements { get; private set; }
    }

    public class SeriesCollection : Collection<Series>
    {
    }

    /// <summary>Draws its series as lines: X is the date of each element, Y its value.</summary>
    public class Chart : Control
    {
        private static readonly Color[] paleta = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod, Color.MediumOrchid };
        private const int Profundidade = 10;

        private SeriesCollection series = new SeriesCollection();
        private string title = "", xAxisTitle = "", yAxisTitle = "";
        private bool showTitle = true, showLegend = true, showAxisTitles = true;
        private bool showHorizontalGrid = true, showVerticalGrid = true, use3D;
        private double yAxisMinimum = double.NaN;
        private readonly ToolTip dica = new ToolTip();
        private readonly List<KeyValuePair<PointF, Element>> pontos = new List<KeyValuePair<PointF, Element>>();
        private Element elementoDica;

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                     | ControlStyles.ResizeRedraw, true);
            BackColor = Color.FromArgb(40, 48, 64);
        }

        public SeriesCollection SeriesCollection
        {
            get { return series; }
            set { series = value ?? new SeriesCollection(); Invalidate(); }
        }

        public string Title { get { return title; } set { title = value ?? ""; Invalidate(); } }
        public string XAxisTitle { get { return xAxisTitle; } set { xAxisTitle = value ?? ""; Invalidate(); } }
        public string YAxisTitle { get { return yAxisTitle; } set { yAxisTitle = value ?? ""; Invalidate(); } }
        public bool ShowTitle { get { return showTitle; } set { showTitle = value; Invalidate(); } }
        public bool ShowLegend { get { return showLegend; } set { showLegend = value; Invalidate(); } }
        public bool ShowAxisTitles { get { return showAxisTitles; } set { showAxisTitles = value; Invalidate(); } }
        public bool ShowHorizontalGrid { get { return showHorizontalGrid; } set { showHorizontalGrid = value; Invalidate(); } }
        public bool ShowVerticalGrid { get { return showVerticalGrid; } set { showVerticalGrid = value; Invalidate(); } }
        public bool Use3D { get { return use3D; } set { use3D = value; Invalidate(); } }
        /// <summary>The lowest value on the Y axis; NaN takes the lowest element.</summary>
        public double YAxisMinimum { get { return yAxisMinimum; } set { yAxisMinimum = value; Invalidate(); } }

        private Color CorSerie(Series s, int i)
        {
            Color c = s.DefaultElement.Color.IsEmpty ? paleta[i % paleta.Length] : s.DefaultElement.Color;
            int alfa = 255 * (100 - Math.Max(0, Math.Min(100, s.DefaultElement.Transparency))) / 100;
            return Color.FromArgb(alfa * c.A / 255, c);
        }

        private static double Passo(double intervalo, int divisoes)
        {
            double bruto = intervalo / divisoes;
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(bruto)));
            double n = bruto / magnitude;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * magnitude;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            pontos.Clear();
            Color texto = BackColor.GetBrightness() < 0.5f ? Color.White : Color.Black;
            Rectangle area = Rectangle.Inflate(ClientRectangle, -8, -8);
            using (Brush bTexto = new SolidBrush(texto))
            using (Font fTitulo = new Font(Font.FontFamily, 12f, FontStyle.Bold))
            using (Pen pGrade = new Pen(Color.FromArgb(70, texto)))
            using (Pen pEixo = new Pen(texto))
            {
                StringFormat centro = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                if (showTitle && title.Length > 0)
                {
                    int h = (int)g.MeasureString(title, fTitulo).Height + 4;
                    g.DrawString(title, fTitulo, bTexto, new RectangleF(area.Left, area.Top, area.Width, h), centro);
                    area = Rectangle.FromLTRB(area.Left, area.Top + h, area.Right, area.Bottom);
                }
                if (showLegend && series.Count > 0)
                {
                    float largura = 0;
                    foreach (Series s in series)
                        largura = Math.Max(largura, g.MeasureString(s.Name ?? "", Font).Width);
                    int w = (int)largura + 28, lh = Font.Height + 4;
                    Rectangle caixa = new Rectangle(area.Right - w, area.Top, w, lh * series.Count + 4);
                    g.DrawRectangle(pGrade, caixa);
                    for (int i = 0; i < series.Count; i++)
                    {
                        using (Brush b = new SolidBrush(CorSerie(series[i], i)))
                            g.FillRectangle(b, caixa.Left + 4, caixa.Top + 4 + i * lh + lh / 4, 14, lh / 2);
                        g.DrawString(series[i].Name ?? "", Font, bTexto, caixa.Left + 22, caixa.Top + 4 + i * lh);
                    }
                    area = Rectangle.FromLTRB(area.Left, area.Top, area.Right - w - 8, area.Bottom);
                }
                if (showAxisTitles && yAxisTitle.Length > 0)
                {
                    GraphicsState estado = g.Save();
                    g.TranslateTransform(area.Left + Font.Height / 2, area.Top + area.Height / 2);
                    g.RotateTransform(-90);
                    g.DrawString(yAxisTitle, Font, bTexto, 0, 0, centro);
                    g.Restore(estado);
                    area = Rectangle.FromLTRB(area.Left + Font.Height + 4, area.Top, area.Right, area.Bottom);
                }
                if (showAxisTitles && xAxisTitle.Length > 0)
                {
                    g.DrawString(xAxisTitle, Font, bTexto, new RectangleF(area.Left, area.Bottom - Font.Height, area.Width, Font.Height), centro);
                    area = Rectangle.FromLTRB(area.Left, area.Top, area.Right, area.Bottom - Font.Height - 4);
                }

                double x0 = double.MaxValue, x1 = double.MinValue, y0 = double.MaxValue, y1 = double.MinValue;
                foreach (Series s in series)
                    foreach (Element el in s.Elements)
                    {
                        x0 = Math.Min(x0, el.XDateTime.Ticks);
                        x1 = Math.Max(x1, el.XDateTime.Ticks);
                        y0 = Math.Min(y0, el.YValue);
                        y1 = Math.Max(y1, el.YValue);
                    }
                if (x0 > x1)
                {
                    g.DrawString("Sem dados", Font, bTexto, area, centro);
                    base.OnPaint(e);
                    return;
                }
                if (!double.IsNaN(yAxisMinimum))
                    y0 = Math.Min(yAxisMinimum, y1);
                if (y1 - y0 < 1e-9)
                {
                    y0 -= 1;
                    y1 += 1;
                }
                double passoY = Passo(y1 - y0, 5);
                y0 = Math.Floor(y0 / passoY) * passoY;
                y1 = Math.Ceiling(y1 / passoY) * passoY;
                if (x1 - x0 < TimeSpan.TicksPerDay)
                {
                    x0 -= TimeSpan.TicksPerDay;
                    x1 += TimeSpan.TicksPerDay;
                }

                float rotuloY = 0;
                for (double v = y0; v <= y1 + passoY / 2; v += passoY)
                    rotuloY = Math.Max(rotuloY, g.MeasureString(v.ToString("#,##0.##"), Font).Width);
                int d = use3D ? Profundidade : 0;
                Rectangle plot = Rectangle.FromLTRB(area.Left + (int)rotuloY + 6, area.Top + d + Font.Height / 2,
                                                    area.Right - d - 30, area.Bottom - Font.Height - 6);
                if (plot.Width < 10 || plot.Height < 10)
                {
                    base.OnPaint(e);
                    return;
                }
                Func<double, float> px = t => plot.Left + (float)((t - x0) / (x1 - x0) * plot.Width);
                Func<double, float> py = v => plot.Bottom - (float)((v - y0) / (y1 - y0) * plot.Height);

                if (use3D)
                    using (Brush parede = new SolidBrush(Color.FromArgb(30, texto)))
                    {
                        g.FillPolygon(parede, new PointF[] { new PointF(plot.Left, plot.Bottom), new PointF(plot.Left + d, plot.Bottom - d),
                                                             new PointF(plot.Right + d, plot.Bottom - d), new PointF(plot.Right, plot.Bottom) });
                        g.FillPolygon(parede, new PointF[] { new PointF(plot.Left, plot.Top), new PointF(plot.Left + d, plot.Top - d),
                                                             new PointF(plot.Left + d, plot.Bottom - d), new PointF(plot.Left, plot.Bottom) });
                    }
                StringFormat direita = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
                for (double v = y0; v <= y1 + passoY / 2; v += passoY)
                {
                    float y = py(v);
                    if (showHorizontalGrid)
                        g.DrawLine(pGrade, plot.Left + d, y - d, plot.Right + d, y - d);
                    g.DrawString(v.ToString("#,##0.##"), Font, bTexto, new RectangleF(area.Left, y - Font.Height, rotuloY + 2, Font.Height * 2), direita);
                }
                int marcas = Math.Max(1, Math.Min(6, plot.Width / 90));
                for (int i = 0; i <= marcas; i++)
                {
                    double t = x0 + (x1 - x0) * i / marcas;
                    float x = px(t);
                    if (showVerticalGrid)
                        g.DrawLine(pGrade, x + d, plot.Top - d, x + d, plot.Bottom - d);
                    g.DrawString(new DateTime((long)t).ToShortDateString(), Font, bTexto,
                                 new RectangleF(x - 50, plot.Bottom + 3, 100, Font.Height + 2), centro);
                }
                g.DrawLine(pEixo, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                g.DrawLine(pEixo, plot.Left, plot.Top, plot.Left, plot.Bottom);

                for (int i = 0; i < series.Count; i++)
                {
                    List<Element> els = new List<Element>(series[i].Elements);
                    els.Sort((a, b) => a.XDateTime.CompareTo(b.XDateTime));
                    PointF[] p = new PointF[els.Count];
                    for (int j = 0; j < els.Count; j++)
                    {
                        p[j] = new PointF(px(els[j].XDateTime.Ticks), py(els[j].YValue));
                        pontos.Add(new KeyValuePair<PointF, Element>(p[j], els[j]));
                    }
                    Color cor = CorSerie(series[i], i);
                    if (use3D)
                        using (Brush lado = new SolidBrush(ControlPaint.Dark(cor)))
                            for (int j = 0; j + 1 < p.Length; j++)
                                g.FillPolygon(lado, new PointF[] { p[j], p[j + 1], new PointF(p[j + 1].X + d, p[j + 1].Y - d),
                                                                   new PointF(p[j].X + d, p[j].Y - d) });
                    using (Pen pen = new Pen(cor, Math.Max(1, series[i].Line.Width)) { LineJoin = LineJoin.Round })
                        if (p.Length > 1)
                            g.DrawLines(pen, p);
                        else if (p.Length == 1)
                            g.DrawEllipse(pen, p[0].X - 2, p[0].Y - 2, 4, 4);
                }
            }
            base.OnPaint(e);
        }

        /// <summary>Shows the tooltip of the element nearest the pointer.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Element perto = null;
            float melhor = 64;
            foreach (KeyValuePair<PointF, Element> p in pontos)
            {
                float dx = p.Key.X - e.X, dy = p.Key.Y - e.Y;
                if (dx * dx + dy * dy < melhor)
                {
                    melhor = dx * dx + dy * dy;
                    perto = p.Value;
                }
            }
            if (perto != elementoDica)
            {
                elementoDica = perto;
                dica.SetToolTip(this, perto == null ? "" : perto.ToolTip ?? perto.YValue.ToString("#,##0.00"));
            }
        }
    }
}
