// Stand-in for the mRibbon library: an Office-style ribbon built on the WinForms tab control.
// RibbonControl shows its RibbonTabs as tabs; a tab holds RibbonGroups (captioned boxes) and
// RibbonButtons (flat buttons with image and text). OnPopup is raised when the user opens a
// button, a group (its caption) or an empty tab (the "Iniciar" application tab) that has handlers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace mRibbon
{
    public delegate void RibbonPopupEventHandler(object sender);

    public enum ColorScheme
    {
        Office2007Owa,
        Orange
    }

    public class RibbonControl : TabControl
    {
        private static ColorScheme scheme = ColorScheme.Office2007Owa;
        private static Color color = Color.Empty;

        /// <summary>Scheme of every ribbon; Invalidate repaints one with it.</summary>
        public static ColorScheme ColorScheme
        {
            get { return scheme; }
            set { scheme = value; }
        }

        /// <summary>When set, the base colour of every ribbon in place of the scheme's own.</summary>
        public static Color Color
        {
            get { return color; }
            set { color = value; }
        }

        public event RibbonPopupEventHandler OnPopup;

        internal static Color BaseColor
        {
            get
            {
                if (!color.IsEmpty)
                    return color;
                return scheme == ColorScheme.Orange ? Color.FromArgb(255, 200, 130) : Color.FromArgb(191, 219, 255);
            }
        }

        internal static Color Dark(Color c)
        {
            return Color.FromArgb(c.R * 3 / 5, c.G * 3 / 5, c.B * 3 / 5);
        }

        internal static Color Light(Color c)
        {
            return Color.FromArgb((c.R + 255 * 2) / 3, (c.G + 255 * 2) / 3, (c.B + 255 * 2) / 3);
        }

        /// <summary>
        /// A tab with no controls of its own acts as a menu button: a click on it raises OnPopup.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || OnPopup == null)
                return;
            for (int i = 0; i < TabCount; i++)
            {
                if (GetTabRect(i).Contains(e.Location) && TabPages[i].Controls.Count == 0)
                {
                    OnPopup(this);
                    break;
                }
            }
        }
    }

    public class RibbonTab : TabPage
    {
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color c = RibbonControl.BaseColor;
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
                return;
            using (LinearGradientBrush b = new LinearGradientBrush(r, RibbonControl.Light(c), c, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(b, r);
        }
    }

    /// <summary>
    /// A box with its caption in a band along the bottom. When it has OnPopup handlers, the band
    /// carries a small launcher mark and a click on the band raises OnPopup.
    /// </summary>
    public class RibbonGroup : GroupBox
    {
        private const int CaptionHeight = 16;

        public event RibbonPopupEventHandler OnPopup;

        public RibbonGroup()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        private Rectangle CaptionRectangle
        {
            get { return new Rectangle(1, Height - CaptionHeight - 1, Width - 3, CaptionHeight); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color c = RibbonControl.BaseColor;
            Rectangle caption = CaptionRectangle;
            using (SolidBrush b = new SolidBrush(c))
                e.Graphics.FillRectangle(b, caption);
            using (Pen p = new Pen(RibbonControl.Dark(c)))
                e.Graphics.DrawRectangle(p, 0, 0, Width - 2, Height - 2);
            Color texto = Enabled ? ForeColor : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, Text, Font, caption, texto,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            if (OnPopup != null)
            {
                Rectangle m = new Rectangle(caption.Right - 12, caption.Top + 3, 9, 9);
                using (Pen p = new Pen(RibbonControl.Dark(c)))
                {
                    e.Graphics.DrawRectangle(p, m);
                    e.Graphics.DrawLine(p, m.Left + 3, m.Bottom - 3, m.Right - 2, m.Top + 2);
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && OnPopup != null && CaptionRectangle.Contains(e.Location))
                OnPopup(this);
        }
    }

    /// <summary>
    /// A flat button with image and text. A click raises Click and then, when there are handlers,
    /// OnPopup (a button that opens a window under itself).
    /// </summary>
    public class RibbonButton : Button
    {
        private bool isFlat = true;
        private bool isPressed;

        public event RibbonPopupEventHandler OnPopup;

        public RibbonButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 231, 162);
            FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 189, 105);
            UseVisualStyleBackColor = false;
        }

        public bool IsFlat
        {
            get { return isFlat; }
            set
            {
                isFlat = value;
                FlatAppearance.BorderSize = value ? 0 : 1;
            }
        }

        /// <summary>Drawn as held down (a framed button).</summary>
        public bool IsPressed
        {
            get { return isPressed; }
            set
            {
                isPressed = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Mono's button leaves out a text line that does not fit between its padding and
            // border: the one-line buttons (16 pixels high) get their text drawn here.
            if (Text.Length > 0 && Height < Font.Height + Padding.Vertical + 9)
            {
                TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
                if ((TextAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                    f |= TextFormatFlags.Right;
                else if ((TextAlign & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
                    f |= TextFormatFlags.HorizontalCenter;
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, f);
            }
            if (isPressed)
            {
                using (Pen p = new Pen(RibbonControl.Dark(RibbonControl.BaseColor)))
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (OnPopup != null)
                OnPopup(this);
        }
    }

    public class RibbonGallery : Panel
    {
        public RibbonGallery()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }
    }

    public class RibbonItem : PictureBox, ISupportInitialize
    {
        private bool isPressed;

        public bool IsPressed
        {
            get { return isPressed; }
            set
            {
                isPressed = value;
                Invalidate();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (isPressed)
            {
                using (Pen p = new Pen(RibbonControl.Dark(RibbonControl.BaseColor)))
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
