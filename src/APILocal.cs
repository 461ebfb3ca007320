using System;
using System.Runtime.InteropServices;

namespace Estacao
{
    public class apiLocal
    {

        /// <summary>
        /// The FlashWindowEx function flashes the specified window. 
        /// It does not change the active state of the window.
        /// </summary>
        /// <param name="pwfi">Pointer to a FLASHWINFO structure.</param>
        /// <returns>True if successful.</returns>
        [DllImport("user32.dll")]
        public static extern bool FlashWindowEx([MarshalAs(UnmanagedType.Struct)] ref FLASHWINFO pfwi);

        /// <summary>
        /// Sequential layout keeps the fields in the order of the native FLASHWINFO; set cbSize to
        /// Marshal.SizeOf of this struct before calling FlashWindowEx.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]

        public struct FLASHWINFO
        {
            [MarshalAs(UnmanagedType.U4)]
            public int cbSize;
            public IntPtr hwnd;
            [MarshalAs(UnmanagedType.U4)]
            public int dwFlags;
            [MarshalAs(UnmanagedType.U4)]
            public int uCount;
            [MarshalAs(UnmanagedType.U4)]
            public int dwTimeout;
        }
        public const int FLASHW_STOP = 0;
        public const int FLASHW_CAPTION = 0x00000001;
        public const int FLASHW_TRAY = 0x00000002;
        /// <summary>
        /// 1 | 2 = 3, so both the caption and the taskbar button flash.
        /// </summary>
        public const int FLASHW_ALL = (FLASHW_CAPTION | FLASHW_TRAY);
        public const int FLASHW_TIMER = 0x00000004;
        /// <summary>
        /// 0x0C holds the FLASHW_TIMER bit (4) plus 8, so flashing goes on until the window comes
        /// to the foreground.
        /// </summary>
        public const int FLASHW_TIMERNOFG = 0x0000000C;

        public enum FlashFlags
        {
            FLASHW_TRAY = 0x00000002
        }
    }
}
