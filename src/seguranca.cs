using System;
using System.Runtime.InteropServices;

namespace Estacao
{
    class seguranca
    {
        /// <summary>
        /// Keep-alive call for the stored user. Any exception is swallowed, so a failed or
        /// unreachable service never interrupts the caller.
        /// </summary>
        public static void pong()
        {
            try
            {
                using (wsSeguranca.Autenticacao a = new Estacao.wsSeguranca.Autenticacao())
                    a.Pong(Estacao.config.Default.usuarioCpf);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The remote logoff runs first because it needs the stored cpf. If it throws, the
        /// credentials below are left untouched.
        /// </summary>
        static public void logoff()
        {
            using (wsSeguranca.Autenticacao a = new Estacao.wsSeguranca.Autenticacao())
                a.Logoff(Estacao.config.Default.usuarioCpf);

            // Cpf and password are cleared and saved only when the user did not ask to be
            // remembered. Otherwise both persist for the next login.
            if (!Estacao.config.Default.usuarioLembrarCpf)
            {
                Estacao.config.Default.usuarioCpf = null;
                Estacao.config.Default.usuarioSenha = null;
                Estacao.config.Default.Save();
            }												

        }
    }

    public class Som
    {
        [DllImport("winmm.dll", EntryPoint = "PlaySound")]
        private static extern bool PlaySound(string szSound, IntPtr hMod, PlaySoundFlags flags);

        /// <summary>
        /// Este método toca um som através da DLL de multimídia do Windows (winmm.dll).
        /// </summary>
        /// <param name="strFileName">O caminho do arquivo de som a ser tocado.</param>
        /// <param name="soundFlags">Além dos valores da enumeração PlaySoundFlags, pode ser
        /// concatenado com o operador OR os seguintes valores da enumeração SND da DLL do 
        /// Windows. (Os valores são fornecidos na documentação SDK do Windows). Para que o
        /// som execute em loop é necessário que este parâmetro tenha os valores.
        /// SND_ALIAS | SND_LOOP | SND_ASYNC.</param>
        public static void Tocar(string strFileName, PlaySoundFlags soundFlags)
        {
            // A zero module handle means the name is a file path or alias rather than a resource.
            PlaySound(strFileName, IntPtr.Zero, soundFlags);
        }
    }
}
