using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Estacao.Tests
{
    /// <summary>
    /// The news window (frmNoticias) from the Notícias tab, against the stand-in server's news
    /// (stubs/Server/dados/noticias.xml).
    /// </summary>
    [Collection("servidor")]
    public class NoticiasTests
    {
        static readonly string[] finais = { "Pronto.", "Nenhuma ocorrência encontrada.", "Concluído com erros.",
                                            "Ocorreu um erro ao ler as notícias do servidor." };

        /// <summary>The main window on its Notícias tab, with no news window open yet.</summary>
        static frmMain Principal()
        {
            frmMain pai = new frmMain();
            // The start view opens the news of the last days; its reading ends before it is closed.
            Esperar(pai, pai.Show);
            foreach (Form f in pai.MdiChildren)
                if (f is frmNoticias)
                    f.Close();
            TabControl fita = (TabControl)pai.Controls.Find("fitaControle", true)[0];
            fita.SelectedTab = fita.TabPages.Cast<TabPage>().Single(t => t.Text == "Notícias");
            return pai;
        }

        /// <summary>
        /// Runs the action, then lets the reader threads' answers reach the news windows; returns
        /// the last message of the window the action read into.
        /// </summary>
        static string Esperar(frmMain pai, Action acao)
        {
            foreach (frmNoticias n in pai.MdiChildren.OfType<frmNoticias>())
                n.Texto = "";
            acao();
            DateTime limite = DateTime.Now.AddSeconds(30);
            while (!pai.MdiChildren.OfType<frmNoticias>().All(n => finais.Contains(n.Texto)) && DateTime.Now < limite)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // A reader may still send a message after "Pronto.".
            for (DateTime fim = DateTime.Now.AddMilliseconds(300); DateTime.Now < fim; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
            frmNoticias f = pai.MdiChildren.OfType<frmNoticias>().LastOrDefault();
            return f == null ? null : f.Texto;
        }

        static string Texto(Control janela, string nome)
        {
            return janela.Controls.Find(nome, true)[0].Text;
        }

        /// <summary>The not_numero of each row the grid shows, top to bottom.</summary>
        static int[] Numeros(frmNoticias f)
        {
            Assert.Equal(f.dtNoticia.Rows.Count + 2, f.gradeNoticia.RowsCount);
            return f.dtNoticia.Rows.Cast<System.Data.DataRow>().Select(r => (int)r["not_numero"]).ToArray();
        }

        [Fact]
        public void UltimasAgriculturaMostramOPeriodoDaFita()
        {
            frmMain pai = Principal();
            ((DateTimePicker)pai.Controls.Find("dtInicial", true)[0]).Value = new DateTime(2026, 1, 1);
            ((DateTimePicker)pai.Controls.Find("dtFinal", true)[0]).Value = new DateTime(2026, 6, 30, 17, 0, 0);
            Assert.Equal("Pronto.", Esperar(pai, pai.btnAgro.PerformClick));

            frmNoticias f = pai.MdiChildren.OfType<frmNoticias>().Single();
            Assert.Equal("Agricultura", Texto(f, "lblEditoria"));
            Assert.Equal(new[] { 1032, 1031, 1030, 1029, 1007, 1028, 1027, 1026, 1025, 1006 }, Numeros(f));
            // Date (not today: day and time), flag, section, title.
            Assert.Equal(new object[] { "Data", "", "Editoria", "Título" }, Enumerable.Range(0, 4).Select(c => f.gradeNoticia[1, c].Value));
            Assert.Equal(new object[] { "29/06/2026 09:35", "", "Agricultura", "Café: colheita do conilon chega à reta final" },
                         Enumerable.Range(0, 4).Select(c => f.gradeNoticia[2, c].Value));
            Assert.NotNull(f.gradeNoticia[3, 1].Image);
            Assert.StartsWith("Resultados 1 - 10 de 10", Texto(f, "lblResultado"));
            pai.Dispose();
        }

        [Fact]
        public void MeioDiaEDepoisEntramNoPeriodo()
        {
            // 11/12/2026 from midnight to 18:00 holds the items of 09:30 and 15:20.
            frmMain pai = Principal();
            frmNoticias f = new frmNoticias();
            f.DataInicial = new DateTime(2026, 12, 11);
            f.DataFinal = new DateTime(2026, 12, 11, 18, 0, 0);
            f.Secao = 0;
            f.MdiParent = pai;
            Assert.Equal("Pronto.", Esperar(pai, f.Show));
            Assert.Equal(new[] { 1022, 1021 }, Numeros(f));
            pai.Dispose();
        }

        [Fact]
        public void PaginasDe25EAbreANoticiaClicada()
        {
            frmMain pai = Principal();
            frmNoticias f = new frmNoticias();
            f.DataInicial = new DateTime(2025, 12, 13);
            f.DataFinal = new DateTime(2026, 12, 13, 23, 59, 0);
            f.Secao = 3;
            f.MdiParent = pai;
            Assert.Equal("Pronto.", Esperar(pai, f.Show));
            Assert.Equal(26, f.dtNoticia.Rows.Count);

            // Paginação: 25 notícias a página, two pages.
            Assert.Equal("Pronto.", Esperar(pai, () => pai.lstNotLinhasPorPag.SelectedIndex = 0));
            Assert.Equal(25, Numeros(f).Length);
            Assert.Equal(1044, Numeros(f)[0]);
            Assert.Equal(new object[] { 1, 2 }, pai.lstNotPaginaAtual.Items.Cast<object>());
            Assert.StartsWith("Resultados 1 - 25 de 26", Texto(f, "lblResultado"));
            Assert.True(f.Controls.Find("lnkProxima", true)[0].Enabled);

            // A click on the second item opens that item.
            string aberta = null;
            Timer fechar = new Timer { Interval = 50 };
            fechar.Tick += delegate
            {
                frmNoticia n = Application.OpenForms.OfType<frmNoticia>().FirstOrDefault();
                if (n == null) return;
                fechar.Stop();
                aberta = n.Text;
                n.Close();
            };
            fechar.Start();
            int y = f.gradeNoticia.Rows[0].Height + f.gradeNoticia.Rows[1].Height + f.gradeNoticia.Rows[2].Height + 3;
            Assert.True(f.gradeNoticia.Rows[3].Height > 3);
            MouseEventArgs clique = new MouseEventArgs(MouseButtons.Left, 1, 5, y, 0);
            foreach (string evento in new[] { "OnMouseDown", "OnMouseUp" })
                f.gradeNoticia.GetType().GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f.gradeNoticia, new object[] { clique });
            Assert.Equal("Notícia - " + f.gradeNoticia[3, 3].Value, aberta);
            Assert.Equal("Café: exportações de dezembro começam fortes", f.gradeNoticia[3, 3].Value);

            // Page 2 holds the one item left.
            Assert.Equal("Pronto.", Esperar(pai, () => pai.lstNotPaginaAtual.SelectedIndex = 1));
            Assert.Equal(new[] { 1006 }, Numeros(f));
            Assert.Equal("Argentina amplía la siembra de maíz", f.gradeNoticia[2, 3].Value);
            Assert.StartsWith("Resultados 26 - 26 de 26", Texto(f, "lblResultado"));
            Assert.False(f.Controls.Find("lnkProxima", true)[0].Enabled);

            // Asked again for its section, as the Notícias buttons do, it starts at page 1.
            f.Secao = 3;
            Assert.Equal("Pronto.", Esperar(pai, f.buscar));
            Assert.StartsWith("Resultados 1 - 25 de 26", Texto(f, "lblResultado"));
            pai.Dispose();
        }

        [Fact]
        public void NoticiasNovasComAJanelaAbertaAlertam()
        {
            frmMain pai = Principal();
            frmNoticias f = new frmNoticias();
            f.DataInicial = new DateTime(2026, 12, 11);
            f.DataFinal = new DateTime(2026, 12, 13, 23, 59, 0);
            f.MdiParent = pai;
            Assert.Equal("Pronto.", Esperar(pai, f.Show));

            // As if the window had been open since noon of 12/12: the items of 12/12 16:15 and
            // 13/12 08:15 came in since, and the next reading announces them.
            BindingFlags campo = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(frmNoticias).GetField("dataEntrada", campo).SetValue(f, new DateTime(2026, 12, 12, 12, 0, 0));
            Form alerta = (Form)typeof(frmNoticias).GetField("tbnAlerta", campo).GetValue(f);
            Assert.False(alerta.Visible);
            Assert.Equal("Pronto.", Esperar(pai, f.buscar));
            Assert.True(alerta.Visible);
            Assert.Equal(new[] { 1024, 1044, 1023, 1022, 1021 }, Numeros(f));
            alerta.Close();
            pai.Dispose();
        }

        [Fact]
        public void PeriodoSemNoticias()
        {
            frmMain pai = Principal();
            frmNoticias f = new frmNoticias();
            f.DataInicial = new DateTime(2026, 12, 11);
            f.DataFinal = new DateTime(2026, 12, 13, 23, 59, 0);
            f.MdiParent = pai;
            Assert.Equal("Pronto.", Esperar(pai, f.Show));
            Assert.NotEmpty(Numeros(f));

            // The same window asked again, as frmMain does, for a month that has none.
            f.DataInicial = new DateTime(2024, 1, 1);
            f.DataFinal = new DateTime(2024, 1, 31);
            Assert.Equal("Nenhuma ocorrência encontrada.", Esperar(pai, f.buscar));
            Assert.Empty(Numeros(f));
            Assert.Equal("Sua pesquisa não encontrou nenhum documento correspondente.", Texto(f, "lblResultado"));
            Assert.False(pai.lstNotPaginaAtual.Enabled);
            pai.Dispose();
        }
    }
}
