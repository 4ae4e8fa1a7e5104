/*
 * Declares user32 window functions and a point struct so managed code can call them.
 */
using Privonex.ClientShell.Manager;
using Privonex.IPC.SDK.Models;
using Privonex.IPC.SDK;
using System.Windows;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using Privonex.IPC.Core.Models;
using System;
using System.Collections.Concurrent;
using System.Windows.Controls;
using System.Reflection.Emit;

namespace Win32Interop {
class NativeWindowMethods {
	[DllImport("user32.dll")]
	internal static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

	/// <summary>
	/// Turns mouse and keyboard input to the given window on or off.
	/// </summary>
	[DllImport("user32.dll")]
	public static extern bool EnableWindow(IntPtr hWnd, bool bEnable);


	/// <summary>
	/// クライアント座標をスクリーン座標に変換する
	/// </summary>
	/// <param name="hWnd">ウインドウのハンドル</param>
	/// <param name="lpPoint">クライアント座標。スクリーン座標が返る。</param>
	/// <returns>成功: 0以外, 失敗: 0</returns>
	[DllImport("user32.dll")]
	internal static extern bool ClientToScreen(IntPtr hWnd, ref NativePoint lpPoint);

	/// <summary>
	/// Sets a window's position and size in one call; bRepaint asks for a redraw.
	/// </summary>
	[DllImport("user32.dll")]
	internal static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

	/// <summary>
	/// Field order X then Y matches the Win32 POINT that ClientToScreen fills in.
	/// </summary>
	public struct NativePoint {
		public int X;
		public int Y;
		public NativePoint(int x, int y) {
			this.X = x;
			this.Y = y;
		}
		/// <summary>
		/// Convert.ToInt32 rounds to the nearest integer, with ties going to even: 2.5 becomes 2
		/// and 3.5 becomes 4.
		/// </summary>
		public NativePoint(Point pt) {
			this.X = Convert.ToInt32(pt.X);
			this.Y = Convert.ToInt32(pt.Y);
		}
	}
}
}
