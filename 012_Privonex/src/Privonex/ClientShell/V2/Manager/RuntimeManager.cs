/*
 * Holds the process-wide StartFromPlatform flag, false by default, and returns the main window's
 * native handle, or IntPtr.Zero when there is no application or main window.
 */
using System;
using System.Windows;
using System.Windows.Interop;

namespace Privonex.ClientShell.V2.Manager
{
    public class RuntimeManager
    {
        /// <summary>
        /// 当前是否从平台发送的消息！
        /// </summary>
        public static bool StartFromPlatform { get; set; } = false;

        internal static IntPtr GetMainWindowHandle()
        {
            if (null != Application.Current && null != Application.Current.MainWindow)
            {
                return new WindowInteropHelper(Application.Current.MainWindow).Handle;
            }
            else
            {
                return IntPtr.Zero;
            }
        }
    }
}
