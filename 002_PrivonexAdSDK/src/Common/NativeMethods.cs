/*
 * Declares user32 imports, with matching structures, for querying monitors, system metrics and
 * system parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace Privonex.AdSDK.Common
{
    internal static class NativeMethods
    {
        [DllImport("user32.dll", EntryPoint = "GetMonitorInfo", CharSet = CharSet.Auto)]
        public static extern bool GetMonitorInfo(HandleRef hmon, [In, Out] MONITORINFO mi);

        [DllImport("user32.dll", EntryPoint = "SystemParametersInfo")]
        public static extern bool SystemParametersInfo(int p0, int p1, ref RECT p2, int p3);

        [DllImport("user32.dll", EntryPoint = "MonitorFromWindow")]
        public static extern IntPtr MonitorFromWindow(HandleRef hwnd, int flags);

        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
        public static extern int GetSystemMetrics(int index);

        /// <summary>
        /// No StructLayout is given, but C# structs default to sequential layout, so the four ints
        /// keep the Win32 RECT order Left, Top, Right, Bottom.
        /// </summary>
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;

            /// <summary>
            /// Right is exclusive, so Left 0 and Right 1920 give a width of 1920.
            /// </summary>
            public int Width
            {
                get { return this.Right - this.Left; }
            }

            public int Height
            {
                get { return this.Bottom - this.Top; }
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4, CharSet = CharSet.Auto)]
        public class MONITORINFO
        {
            /// <summary>
            /// GetMonitorInfo reads cbSize to know which structure it received, so this must stay
            /// the marshaled size of the whole class.
            /// </summary>
            public int cbSize = Marshal.SizeOf(typeof(MONITORINFO));
            public RECT rcMonitor;
            public RECT rcWork;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public char[] szDevice = new char[32];
            public int dwFlags;
        }
    }
}
