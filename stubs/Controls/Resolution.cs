// Stand-in for the Resolution library: CResolution(width, height) asks the display for a new
// mode. Display modes belong to the device, so this stand-in leaves the screen in the mode it
// already has.
using System;

namespace Resolution
{
    public class CResolution
    {
        public CResolution(int largura, int altura)
        {
        }
    }
}
