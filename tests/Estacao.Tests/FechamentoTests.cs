using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Estacao.Tests
{
    /// <summary>
    /// Closing prices of an exchange: the CME button of the Bolsas tab opens, under itself, the
    /// closing table the stand-in computes from its futures data.
    /// </summary>
    [Collection("servidor")]
    public class FechamentoTests
    {
        [Fact]
        public void FechamentoCmeMostraOsContratosComoOServidorCalculou()
        {
            frmMain principal = new frmMain();
            principal.Show();
            Control botao = principal.Controls.Find("btnFechaCbot", true)[0];
            typeof(frmMain).GetMethod("btnFechaCbot_OnPopup", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(principal, new object[] { botao });

            frmFechamentoCbot popup = Application.OpenForms.OfType<frmFechamentoCbot>().Single();
            SourceGrid.Grid grade = (SourceGrid.Grid)popup.Controls.Find("grade", true)[0];
            DateTime limite = DateTime.Now.AddSeconds(20);
            while (grade.RowsCount < 2 && DateTime.Now < limite)
            {
                Application.DoEvents();
            }

            Assert.Equal("Fechamento Soja [CME]", popup.Text);
            // dados/futuros.csv, id 1: three contracts, each with its closings of 10 and 11/12/2026.
            Assert.Equal(4, grade.RowsCount);
            Assert.Equal(new object[] { "Jan/27", "Mar/27", "Mai/27" }, new[] { grade[1, 1].Value, grade[2, 1].Value, grade[3, 1].Value });
            // The dates as written, with no time.
            Assert.Equal("Data: 11/12/2026", popup.Controls.Find("lblData", true)[0].Text);
            Assert.Equal(new object[] { "11/12/2026", "10/12/2026" }, new[] { grade[1, 2].Value, grade[1, 4].Value });
            Assert.Equal(" 1.085,50", grade[1, 3].Value);
            Assert.Equal(" 1.079,25", grade[1, 5].Value);
            // 1085.50 / 1079.25 - 1 = 0.579 %, and the difference 6.25.
            Assert.Equal("0,58%", grade[1, 6].Value);
            Assert.Equal(" 6,25", grade[1, 7].Value);
            Assert.Equal(Color.Green, grade[1, 6].View.BackColor);
            Assert.Equal("0,48%", grade[2, 6].Value);
            Assert.Equal("0,43%", grade[3, 6].Value);

            popup.Close();
            principal.Close();
        }
    }
}
