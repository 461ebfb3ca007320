using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using Xunit;

// The windows are WinForms: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Estacao.Tests
{
    /// <summary>
    /// Starts the stand-in server (stubs/Server) on a free port of this machine and points the
    /// program's service and image addresses at it, as start.sh does.
    /// </summary>
    public class Servidor : IDisposable
    {
        Process processo;

        public Servidor()
        {
            TcpListener livre = new TcpListener(System.Net.IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((System.Net.IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "../../../../../stubs/Server/bin/Debug/net48/Server.exe"));
            // Its output is not the runner's: a server left behind must not hold the runner's pipe.
            processo = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + porta)
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            processo.OutputDataReceived += delegate { };
            processo.ErrorDataReceived += delegate { };
            processo.BeginOutputReadLine();
            processo.BeginErrorReadLine();
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", porta).Close(); break; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
            string b = "http://localhost:" + porta + "/";
            config c = config.Default;
            c.Estacao_wsSeguranca_Autenticacao = b + "wsSeguranca/Autenticacao.asmx";
            c.Estacao_wsNoticia_Noticia = b + "wsNoticia/Noticia.asmx";
            c.Estacao_wsCommodity_Commodity = b + "wsCommodity/Commodity.asmx";
            c.Estacao_wsCommodityv3_Commodity3 = b + "wsCommodityv3/Commodity3.asmx";
            c.Estacao_wsEvvenor_evvenor = b + "wsEvvenor/evvenor.asmx";
            c.Estacao_wsFuturos_Futuros = b + "wsFuturos/Futuros.asmx";
            c.urlMapaRodoviario = b + "mapas/";
            c.urlClima = b + "clima/";
            // Saved, so that a Reload keeps them.
            c.Save();
        }

        public void Dispose()
        {
            try { processo.Kill(); } catch (InvalidOperationException) { }
        }
    }

    static class Janelas
    {
        /// <summary>
        /// The main window, shown (its MDI children load only then); its start view without the
        /// news window, whose reader thread would outlive the test.
        /// </summary>
        public static frmMain Principal()
        {
            bool hoje = config.Default.exibirHoje;
            config.Default.exibirHoje = false;
            frmMain pai = new frmMain();
            pai.Show();
            config.Default.exibirHoje = hoje;
            return pai;
        }
    }

    [CollectionDefinition("servidor")]
    public class ServidorColecao : ICollectionFixture<Servidor> { }
}
