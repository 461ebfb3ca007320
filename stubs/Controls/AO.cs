// Stand-in for the AO library: CycleButton, a button that steps to its next caption on each
// click (Index and Text follow Captions) before its Click handlers run.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AO
{
    public class CycleButton : Button
    {
        private string[] captions;
        private ImageList captionsImageList;
        private int index;
        private bool mostrarSeta = true;

        public CycleButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public string[] Captions
        {
            get { return captions; }
            set { captions = value; }
        }

        /// <summary>When set, image i of the list is shown with caption i.</summary>
        public ImageList CaptionsImageList
        {
            get { return captionsImageList; }
            set { captionsImageList = value; }
        }

        /// <summary>The current caption; setting it shows that caption.</summary>
        public int Index
        {
            get { return index; }
            set
            {
                index = value;
                if (captions != null && value >= 0 && value < captions.Length)
                    Text = captions[value];
                if (captionsImageList != null && value >= 0 && value < captionsImageList.Images.Count)
                    Image = captionsImageList.Images[value];
            }
        }

        /// <summary>Shows a small arrow at the right edge.</summary>
        public bool MostrarSeta
        {
            get { return mostrarSeta; }
            set
            {
                mostrarSeta = value;
                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (captions != null && captions.Length > 0)
                Index = (index + 1) % captions.Length;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (mostrarSeta)
            {
                int x = Width - 10, y = Height / 2 - 2;
                using (SolidBrush b = new SolidBrush(ForeColor))
                    pevent.Graphics.FillPolygon(b, new Point[] { new Point(x, y), new Point(x + 6, y), new Point(x + 3, y + 4) });
            }
        }
    }
}
