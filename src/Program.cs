/*
 * Starts the application. On screens 600 pixels tall or less it first offers a resolution change.
 * It then shows the splash form only when funcoes.checarInternet returns true. A single -N or /N
 * argument runs the same startup without the handler that shows frmCrash.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

using Resolution;

namespace Estacao
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(true);

            // Setando resolução

            Screen screen = Screen.PrimaryScreen;
            int width = screen.Bounds.Width;
            int height = screen.Bounds.Height;

            // Verifica se pode rodar em 800x600
            if (height <= 600)
            {
                string msg = "Este programa deve ser executado em resolução 1024x780.\r\nSua execução em resolução inferior, pode apresentar problemas.\r\nTrocar resolução?";
                DialogResult r = MessageBox.Show(msg,"Estação de Trabalho",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation);
                if (r == DialogResult.Yes)
                {
                    CResolution c = new CResolution(1024, 768);
                }
            }

            // Verifica se o programa deve rodar em modo seguro:
            bool segue = true;

            // Only a single argument equal to -N or /N, in any letter case, turns segue off. Any
            // other arguments are ignored.
            if (args.Length == 1)
            {
                string parametro = args[0].ToUpper();
                if (parametro == "-N" || parametro == "/N")
                {
                    segue = false;
                }
            }
            if (segue)
            {
                // Rodando a aplicação
                try
                {
                    // If checarInternet returns false, no form is shown and Main returns. An
                    // exception on this path opens frmCrash with its stack trace.
                    if (funcoes.checarInternet())
                    {
                        Application.Run(new frmSplash());
                    }
                }
                catch (Exception ex)
                {
                    frmCrash f = new frmCrash();
                    f.setErro(ex.StackTrace);
                    f.ShowDialog();
                }

             }
            
            else
            {
                // This path has no handler, so an exception leaves Main.
                if (funcoes.checarInternet())
                {
                    Application.Run(new frmSplash());
                }
            }
        }
    }
}
