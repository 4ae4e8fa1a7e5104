/*
 * Tracks whether the main window has been hidden by the platform and passes show, hide and
 * popup-close notifications on to static events. RaiseShowEvent and RaiseHideEvent first update
 * the shared hidden flag and then invoke their event, so subscribers see the new flag. Every
 * raiser catches and logs handler exceptions instead of letting them reach the caller.
 * NotifyActivated sends an activation request through the IPC client.
 */
using System;
using System.Runtime.CompilerServices;
using log4net;
using Privonex.IPCSDK.V2.Inner;

namespace Privonex.ClientShell.V2.Manager {
 public class PopupWindowManager {

  //----
  /// <summary>
  /// 当平台方弹出隐藏了聚玩主窗口时调用，用于处理主窗口弹出逻辑
  /// </summary>
  public static event Action HideEvent;

  //----
  /// <summary>
  /// 当平台方弹出了子窗口，以执行聚玩主窗口的关闭子窗口逻辑
  /// </summary>
  public static event Action PopupCloseEvent;

  /// <summary>
  /// Kept private; subscription goes through the internal AddShowEvent and RemoveShowEvent, so only
  /// this assembly can attach show handlers.
  /// </summary>
  private static event Action ShowEvent;

  /// <summary>
  /// Shared hidden flag read by GetIsHidden and written by SetIsHidden. It is true after
  /// RaiseHideEvent and false after RaiseShowEvent.
  /// </summary>
  private static bool _IsPopup = false;

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AddShowEvent( Action value ) {
   ShowEvent += value;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void RemoveShowEvent( Action value ) {
   ShowEvent -= value;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static bool GetIsHidden() {
   return _IsPopup;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetIsHidden( bool value ) {
   _IsPopup = value;
  }

  //----
  /// <summary>
  /// 子窗口关闭回调
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public static void PopupClose() {
   try {
    if ( PopupCloseEvent != null )
     PopupCloseEvent();
   } catch ( Exception aException ) {
    LogManager.GetLogger( "Runtime" ).Error( "处理子窗口关闭事件异常", aException );
   }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void RaiseShowEvent() {
   try {
    SetIsHidden( false );
    if ( ShowEvent != null )
     ShowEvent();
   } catch ( Exception aException ) {
    LogManager.GetLogger( "Runtime" ).Error( "处理子窗口关闭事件异常", aException );
   }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void RaiseHideEvent() {
   try {
    SetIsHidden( true );
    if ( HideEvent != null )
     HideEvent();
   } catch ( Exception aException ) {
    LogManager.GetLogger( "Runtime" ).Error( "处理聚玩主窗口最小化事件异常",aException );
   }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void NotifyActivated() {
   try {
    InnerIpcClient.Request.Activated();
   } catch ( Exception aException ) {
    LogManager.GetLogger( "Runtime" ).Error( RuntimeMsg.ShellRequestActivateFail, aException );
   }
  }

 }
}
