/*
 * Paints the form's whole client area with a linear gradient between two colors at a chosen angle,
 * and serves as the base of the program's windows. Each color or angle setter invalidates the
 * form, and OnPaintBackground builds a fresh brush on every paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Janela base da Estação: pinta o fundo com um degradê linear de BackColor1 para BackColor2,
    /// na direção de Angle (em graus, 90 = de cima para baixo).
    /// </summary>
    public class GradientForm : Form
    {
        private Color backColor1 = SystemColors.Control;
        private Color backColor2 = SystemColors.Control;
        private float angle = 0;

        public GradientForm()
        {
            // ResizeRedraw repaints the whole area on resize, so the gradient is stretched over
            // the new size rather than partly redrawn. Double buffering, with all painting done in
            // WM_PAINT, avoids flicker.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        [Category("Appearance")]
        public Color BackColor1
        {
            get { return backColor1; }
            set { backColor1 = value; this.Invalidate(); }
        }

        [Category("Appearance")]
        public Color BackColor2
        {
            get { return backColor2; }
            set { backColor2 = value; this.Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(0f)]
        public float Angle
        {
            get { return angle; }
            set { angle = value; this.Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle area = this.ClientRectangle;
            // LinearGradientBrush rejects an empty rectangle, as when the form is minimized, so
            // that case falls back to the plain BackColor fill.
            if (area.Width <= 0 || area.Height <= 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            using (LinearGradientBrush pincel = new LinearGradientBrush(area, backColor1, backColor2, angle))
            {
                e.Graphics.FillRectangle(pincel, area);
            }
        }
    }
}
