using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Estacao.Tests
{
    /// <summary>
    /// Ajuda → "Mapa do brasil" (frmMapa): the road map of the chosen state, downloaded once and
    /// then read from the cache folder beside the executable.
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
            return (PictureBox)frm.Controls.Find("imgMapa", true)[0];
        }

        [Fact]
        public void MapaDoEstadoEBaixadoUmaVezEDepoisLidoDoCache()
        {
            string cache = Path.Combine(Path.GetDirectoryName(typeof(frmMapa).Assembly.Location), "cache", "maparodAC.jpg");
            File.Delete(cache);
            // No start-view news: its reader thread would outlive the window.
            config.Default.exibirHoje = false;
            frmMain pai = new frmMain();
            pai.Show();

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
    }
}
