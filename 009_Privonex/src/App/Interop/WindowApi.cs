/*
 * Exposes two user32 window functions to managed code through P/Invoke, acting on native window
 * handles.
 */
using System;
using System.Runtime.InteropServices;

namespace App.Interop
{
    internal class WindowApi
    {
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        internal static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll", EntryPoint = "EnableWindow")]
        public static extern bool EnableWindow(IntPtr hWnd, bool bEnable);
    }
}
