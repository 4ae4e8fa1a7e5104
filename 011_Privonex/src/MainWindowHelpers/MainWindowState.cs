/*
 * Holds process-wide main-window state: a static suppression flag and a way to look up the native
 * handle of the WPF main window.
 */
using Privonex.ClientShell.Manager;
using Privonex.IPC.SDK.Models;
using Privonex.IPC.SDK;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;
using Privonex.IPC.Core.Models;
using System;
using System.Collections.Concurrent;
using System.Windows.Controls;
using System.Reflection.Emit;

namespace MainWindowHelpers {
class MainWindowState {
	static bool isSuppressed = false;
	internal static bool IsSuppressed { get { return isSuppressed; } set { isSuppressed = value; } }



	
	/// <summary>
	/// Returns IntPtr.Zero when there is no Application or MainWindow, or before the window's HWND
	/// has been created.
	/// </summary>
	internal static IntPtr GetMainWindowHandle() { if (Application.Current != null && Application.Current.MainWindow != null) { return new WindowInteropHelper(Application.Current.MainWindow).Handle; } return IntPtr.Zero; }
}
}
