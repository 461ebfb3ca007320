// Stand-in for the better_statusstrip library: statusstrip2007, a status bar painted with a
// vertical gradient in the Office 2007 manner from a light tint down to its BackColor.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace better_statusstrip
{
    public class statusstrip2007 : StatusStrip
    {
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
                return;
            Color c = BackColor;
            Color claro = Color.FromArgb((c.R + 255) / 2, (c.G + 255) / 2, (c.B + 255) / 2);
            using (LinearGradientBrush b = new LinearGradientBrush(r, claro, c, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(b, r);
        }
    }
}
