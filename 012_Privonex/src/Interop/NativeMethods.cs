/*
 * Declares user32 window calls for show state, enabling, moving and client-to-screen conversion,
 * plus a point struct whose two sequential ints match the native POINT passed by reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace Interop
{
    internal class NativeMethods
    {
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        internal static extern bool ShowWindow(IntPtr p0, int p1);

        [DllImport("user32.dll", EntryPoint = "EnableWindow")]
        public static extern bool EnableWindow(IntPtr p0, bool p1);

        /// <summary>
        /// The native call overwrites the X and Y of p1 in place with screen coordinates.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ClientToScreen")]
        internal static extern bool ClientToScreen(IntPtr p0, ref NativePoint p1);

        [DllImport("user32.dll", EntryPoint = "MoveWindow")]
        internal static extern bool MoveWindow(IntPtr p0, int p1, int p2, int p3, int p4, bool p5);

        public struct NativePoint
        {
            public int X;
            public int Y;

            public NativePoint(int x, int y)
            {
                X = x;
                Y = y;
            }

            public NativePoint(Point point)
            {
                // Convert.ToInt32 rounds half to even, so 10.5 becomes 10 and 11.5 becomes 12.
                X = Convert.ToInt32(point.X);
                Y = Convert.ToInt32(point.Y);
            }
        }
    }
}
