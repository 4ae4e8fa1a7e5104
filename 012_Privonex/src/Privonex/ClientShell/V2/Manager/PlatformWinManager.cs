/*
 * Holds the platform window's last reported state in a static property and notifies subscribers
 * when it changes. RaiseStateChanged stores the new state before raising StateChangedEvent, so
 * handlers that read WindowState already see the new value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Privonex.ClientShell.V2.Manager {
 public class PlatformWinManager {

  //----
  /// <summary>
  /// 当平台方状态发生变化时调用
  /// </summary>
  public static event Action<WindowState> StateChangedEvent;

  //----
  /// <summary>
  /// 平台方状态
  /// </summary>
  public static WindowState WindowState { get; set; }

  //----
  /// <summary>
  /// 平台方窗口状态改变
  /// </summary>
  /// <param name="e"></param>
  [MethodImpl( MethodImplOptions.NoInlining )]
  internal static void RaiseStateChanged( WindowState e ) {
   WindowState = e;
   if ( StateChangedEvent != null )
    StateChangedEvent( e );
  }

 }
}
