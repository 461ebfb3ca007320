using System;

namespace Estacao
{
    /// <summary>
    /// Valores SND_* da função PlaySound da winmm.dll (usados por Som.Tocar).
    /// </summary>
    [Flags]
    public enum PlaySoundFlags : int
    {
        SND_ASYNC = 0x0001,
        SND_FILENAME = 0x00020000
    }
}
