// Stand-in for the CustomUIControls library: TaskbarNotifier, the alert window that slides up at
// the bottom right of the screen, stays, and slides down again for the times given to Show. It is
// painted from its background bitmap (the transparent colour cut out of the window's shape), with
// a close bitmap, the title and the content in their rectangles; a click on the content raises
// ContentClick.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomUIControls
{
    public class TaskbarNotifier : Form
    {
        private enum Estado { Oculto, Subindo, Parado, Descendo }

        private Bitmap fundo;
        private Bitmap fechar;
        private Point posicaoFechar;
        private Rectangle titleRectangle;
        private Rectangle contentRectangle;
        private string titulo = "";
        private string conteudo = "";
        private Estado estado = Estado.Oculto;
        private int inicio;
        private int tempoSubir, tempoParado, tempoDescer;
        private Timer relogio = new Timer();

        public event EventHandler ContentClick;

        public TaskbarNotifier()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(180, 120);
            relogio.Interval = 15;
            relogio.Tick += new EventHandler(passo);
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public Rectangle TitleRectangle
        {
            get { return titleRectangle; }
            set { titleRectangle = value; Invalidate(); }
        }

        public Rectangle ContentRectangle
        {
            get { return contentRectangle; }
            set { contentRectangle = value; Invalidate(); }
        }

        /// <summary>The window takes the bitmap's size, and its shape leaves out the transparent colour.</summary>
        public void SetBackgroundBitmap(Image imagem, Color transparente)
        {
            fundo = new Bitmap(imagem);
            Size = fundo.Size;
            Region = forma(fundo, transparente);
        }

        public void SetCloseBitmap(Image imagem, Color transparente, Point posicao)
        {
            fechar = new Bitmap(imagem);
            fechar.MakeTransparent(transparente);
            posicaoFechar = posicao;
        }

        private static Region forma(Bitmap b, Color transparente)
        {
            Region r = new Region(Rectangle.Empty);
            int chave = transparente.ToArgb();
            for (int y = 0; y < b.Height; y++)
            {
                int x = 0;
                while (x < b.Width)
                {
                    while (x < b.Width && b.GetPixel(x, y).ToArgb() == chave)
                        x++;
                    int x0 = x;
                    while (x < b.Width && b.GetPixel(x, y).ToArgb() != chave)
                        x++;
                    if (x > x0)
                        r.Union(new Rectangle(x0, y, x - x0, 1));
                }
            }
            return r;
        }

        /// <summary>
        /// Slides up over tempoSubir ms, stays tempoParado ms and slides down over tempoDescer ms.
        /// A call while the window is up shows the new text and starts the stay again.
        /// </summary>
        public void Show(string titulo, string conteudo, int tempoSubir, int tempoParado, int tempoDescer)
        {
            this.titulo = titulo;
            this.conteudo = conteudo;
            this.tempoSubir = tempoSubir;
            this.tempoParado = tempoParado;
            this.tempoDescer = tempoDescer;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            if (estado == Estado.Oculto)
            {
                estado = Estado.Subindo;
                Location = new Point(area.Right - Width, area.Bottom);
                base.Show();
            }
            else
            {
                estado = Estado.Parado;
                Top = area.Bottom - Height;
            }
            inicio = Environment.TickCount;
            Invalidate();
            relogio.Start();
        }

        private void passo(object sender, EventArgs e)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            int decorrido = Environment.TickCount - inicio;
            if (estado == Estado.Subindo)
            {
                double f = tempoSubir > 0 ? Math.Min(1.0, (double)decorrido / tempoSubir) : 1.0;
                Top = area.Bottom - (int)(Height * f);
                if (f >= 1.0)
                {
                    estado = Estado.Parado;
                    inicio = Environment.TickCount;
                }
            }
            else if (estado == Estado.Parado)
            {
                if (decorrido >= tempoParado)
                {
                    estado = Estado.Descendo;
                    inicio = Environment.TickCount;
                }
            }
            else if (estado == Estado.Descendo)
            {
                double f = tempoDescer > 0 ? Math.Min(1.0, (double)decorrido / tempoDescer) : 1.0;
                Top = area.Bottom - Height + (int)(Height * f);
                if (f >= 1.0)
                    esconder();
            }
        }

        private void esconder()
        {
            relogio.Stop();
            estado = Estado.Oculto;
            Hide();
        }

        private Rectangle RetanguloFechar
        {
            get { return fechar == null ? Rectangle.Empty : new Rectangle(posicaoFechar, fechar.Size); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (fundo != null)
                e.Graphics.DrawImage(fundo, 0, 0, fundo.Width, fundo.Height);
            else
            {
                using (LinearGradientBrush b = new LinearGradientBrush(ClientRectangle, Color.White, Color.FromArgb(180, 205, 235), LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(b, ClientRectangle);
            }
            if (fechar != null)
                e.Graphics.DrawImage(fechar, posicaoFechar.X, posicaoFechar.Y, fechar.Width, fechar.Height);
            using (Font negrito = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, titulo, negrito, titleRectangle, Color.Black,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            TextRenderer.DrawText(e.Graphics, conteudo, Font, contentRectangle, Color.Navy,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = (contentRectangle.Contains(e.Location) && ContentClick != null) || RetanguloFechar.Contains(e.Location) ? Cursors.Hand : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
                return;
            if (RetanguloFechar.Contains(e.Location))
                esconder();
            else if (contentRectangle.Contains(e.Location) && ContentClick != null)
                ContentClick(this, EventArgs.Empty);
        }
    }
}
