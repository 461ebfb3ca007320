// Stand-in for the Omarslvd.Windows.Forms library: SuperToolTip, a tooltip that shows a bold
// title, a text and an image for each control, drawn in its BackColor and ForeColor.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Omarslvd.Windows.Forms
{
    public class SuperToolTip : ToolTip
    {
        private const int Margem = 6;

        private Hashtable titulos = new Hashtable();
        private Hashtable textos = new Hashtable();
        private Hashtable imagens = new Hashtable();

        public SuperToolTip()
        {
            OwnerDraw = true;
            Popup += new PopupEventHandler(aoAbrir);
            Draw += new DrawToolTipEventHandler(aoDesenhar);
        }

        public void SetSuperToolTipTitle(Control control, string titulo)
        {
            titulos[control] = titulo;
        }

        public void SetSuperToolTipText(Control control, string texto)
        {
            textos[control] = texto;
        }

        public void SetSuperToolTipImage(Control control, Image imagem)
        {
            imagens[control] = imagem;
        }

        private static Font FonteTitulo
        {
            get { return new Font(Control.DefaultFont, FontStyle.Bold); }
        }

        /// <summary>With StripAmpersands an ampersand marks no mnemonic and is not shown.</summary>
        private TextFormatFlags Formato
        {
            get { return StripAmpersands ? TextFormatFlags.HidePrefix : TextFormatFlags.NoPrefix; }
        }

        /// <summary>The text shown under the title: the super text, else the plain tooltip text.</summary>
        private string Texto(Control control, string textoToolTip)
        {
            string texto = control == null ? null : textos[control] as string;
            return texto != null ? texto : textoToolTip;
        }

        private void aoAbrir(object sender, PopupEventArgs e)
        {
            Control c = e.AssociatedControl;
            string titulo = c == null ? null : titulos[c] as string;
            Image imagem = c == null ? null : imagens[c] as Image;
            Size corpo = TextRenderer.MeasureText(Texto(c, GetToolTip(c)), Control.DefaultFont, Size.Empty, Formato);
            Size cabeca = Size.Empty;
            if (!string.IsNullOrEmpty(titulo))
            {
                using (Font f = FonteTitulo)
                    cabeca = TextRenderer.MeasureText(titulo, f, Size.Empty, Formato);
            }
            int largura = Math.Max(cabeca.Width, corpo.Width);
            int altura = cabeca.Height + corpo.Height;
            if (imagem != null)
            {
                largura += imagem.Width + Margem;
                altura = Math.Max(altura, imagem.Height);
            }
            e.ToolTipSize = new Size(largura + 2 * Margem, altura + 2 * Margem);
        }

        private void aoDesenhar(object sender, DrawToolTipEventArgs e)
        {
            Control c = e.AssociatedControl;
            string titulo = c == null ? null : titulos[c] as string;
            Image imagem = c == null ? null : imagens[c] as Image;
            using (SolidBrush fundo = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(fundo, e.Bounds);
            using (Pen borda = new Pen(ForeColor))
                e.Graphics.DrawRectangle(borda, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            int x = e.Bounds.X + Margem, y = e.Bounds.Y + Margem;
            if (imagem != null)
            {
                e.Graphics.DrawImage(imagem, x, y, imagem.Width, imagem.Height);
                x += imagem.Width + Margem;
            }
            if (!string.IsNullOrEmpty(titulo))
            {
                using (Font f = FonteTitulo)
                {
                    TextRenderer.DrawText(e.Graphics, titulo, f, new Point(x, y), ForeColor, Formato);
                    y += TextRenderer.MeasureText(titulo, f, Size.Empty, Formato).Height;
                }
            }
            TextRenderer.DrawText(e.Graphics, Texto(c, e.ToolTipText), Control.DefaultFont, new Point(x, y), ForeColor, Formato);
        }
    }
}
