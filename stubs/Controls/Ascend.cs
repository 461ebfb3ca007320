// Stand-in for the Ascend.Windows.Forms library: GradientPanel, a panel whose background is a
// linear gradient from GradientHighColor to GradientLowColor in the direction of GradientMode.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ascend.Windows.Forms
{
    public class GradientPanel : Panel
    {
        private bool antiAlias;
        private Color gradientHighColor = Color.White;
        private Color gradientLowColor = SystemColors.Control;
        private LinearGradientMode gradientMode = LinearGradientMode.Vertical;

        public GradientPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public bool AntiAlias { get { return antiAlias; } set { antiAlias = value; Invalidate(); } }
        public Color GradientHighColor { get { return gradientHighColor; } set { gradientHighColor = value; Invalidate(); } }
        public Color GradientLowColor { get { return gradientLowColor; } set { gradientLowColor = value; Invalidate(); } }
        public LinearGradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; Invalidate(); } }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
                return;
            e.Graphics.SmoothingMode = antiAlias ? SmoothingMode.AntiAlias : SmoothingMode.Default;
            using (LinearGradientBrush b = new LinearGradientBrush(r, gradientHighColor, gradientLowColor, gradientMode))
                e.Graphics.FillRectangle(b, r);
        }
    }
}
