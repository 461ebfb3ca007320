using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Boot.UI;
using Xunit;

namespace Estacao.Tests
{
    /// <summary>
    /// Ajuda → "Mapa do brasil" (frmMapa): the road map of the chosen state, downloaded once and
    /// then read from the cache folder beside the executable; the Clima tab's windows.
    /// </summary>
    [Collection("servidor")]
    public class MapaTests
    {
        static frmMapa Mapa(frmMain pai)
        {
            frmMapa frm = new frmMapa();
            frm.MdiParent = pai;
            frm.uf = "DF";
            frm.Show();
            return frm;
        }

        /// <summary>Picks the first state with the state button, then presses Exibir.</summary>
        static PictureBox Exibir(frmMapa frm)
        {
            Button estado = (Button)frm.Controls.Find("btnEstado", true)[0];
            estado.PerformClick();
            Assert.Equal("Acre", estado.Text);
            ((Button)frm.Controls.Find("btnAtualizar", true)[0]).PerformClick();
            PictureBox img = (PictureBox)frm.Controls.Find("imgMapa", true)[0];
            // As painted on the screen: the stand-in's white map, not the box's background.
            Application.DoEvents();
            using (Bitmap tela = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(tela))
                    g.CopyFromScreen(img.PointToScreen(new Point(200, 150)), Point.Empty, tela.Size);
                Assert.Equal(Color.White.ToArgb(), tela.GetPixel(0, 0).ToArgb());
            }
            return img;
        }

        [Fact]
        public void MapaDoEstadoEBaixadoUmaVezEDepoisLidoDoCache()
        {
            string cache = Path.Combine(Path.GetDirectoryName(typeof(frmMapa).Assembly.Location), "cache", "maparodAC.jpg");
            File.Delete(cache);
            frmMain pai = Janelas.Principal();

            // The stand-in answers /mapas/AC.jpg with its blank 400x300 image.
            PictureBox img = Exibir(Mapa(pai));
            Assert.Equal("Concluído.", pai.lblStatus.Text);
            Assert.Equal(400, img.Image.Width);
            Assert.Equal(300, img.Image.Height);
            Assert.True(File.Exists(cache));

            // With the map address pointing nowhere, a second window still shows it: from the cache.
            string endereco = config.Default.urlMapaRodoviario;
            config.Default.urlMapaRodoviario = "http://localhost:1/mapas/";
            try
            {
                img = Exibir(Mapa(pai));
                Assert.Equal("Concluído.", pai.lblStatus.Text);
                Assert.Equal(400, img.Image.Width);
            }
            finally
            {
                config.Default.urlMapaRodoviario = endereco;
                pai.Dispose();
            }
        }

        /// <summary>Clima → Brasil, Argentina, Estados Unidos and Previsão do tempo open under the main window, each with its tab.</summary>
        [Fact]
        public void BotoesDeClimaAbremSobAJanelaPrincipal()
        {
            frmMain pai = Janelas.Principal();
            SimpleTabControl barra = (SimpleTabControl)pai.Controls.Find("barraTar", true)[0];
            int antes = barra.Tabs.Count;
            foreach (string botao in new[] { "btnClimaBr_Click", "btnClimaAr_Click", "btnClimaEua_Click", "btnPrevisao_Click" })
                typeof(frmMain).GetMethod(botao, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pai, new object[] { null, EventArgs.Empty });
            Assert.Equal(new[] { "Clima - Brasil", "Clima - Argentina", "Clima - Estados Unidos", "Clima - Previsão" },
                barra.Tabs.Skip(antes).Select(t => t.Text).ToArray());
            Assert.Equal(4, pai.MdiChildren.Length);
            pai.Dispose();
        }
    }
}
