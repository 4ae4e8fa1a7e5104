// Controllers/IpcController.cs

using Bootstrap;
using Privonex.IPC.Core;
using Privonex.IPC.Enums;
using Privonex.IPCSDK.V2.Model;
using Privonex.IPCSDK.V2.Model.Soft;
using ReqSetWindowPos = Privonex.IPC.SDK.Model.Soft.ReqSetWindowPos;
using Privonex.ClientShell.V2.Manager;
using Privonex.ClientShell.V2.Shell.Manager;
using DispatcherHelpers;
using App.BackgroundExecution;
using WindowVisibility;
using System;
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Interop;

namespace IpcHandlers
{
    /// <summary>
    /// 系统级 IPC 控制器 (SOFT)
    /// 处理 SetWindowPos, Show/Hide, 窗口状态等系统操作
    /// </summary>
    internal class WindowRequestHandlers
    {
        #region 系统级窗口控制 (SOFT)

        internal static void SetWindowPos(ReqSetWindowPos aPostData)
        {
            try
            {
                if (aPostData == null) return;
                // Window bounds may only be set on the dispatcher thread that owns MainWindow, so
                // the four assignments are marshalled there, and Send priority puts them ahead of
                // other queued dispatcher work. A null request returns before anything is
                // scheduled. Errors are logged and not rethrown.
                DispatcherHelper.Invoke(null, () =>
                {
                    Application.Current.MainWindow.Left = aPostData.Left;
                    Application.Current.MainWindow.Top = aPostData.Top;
                    Application.Current.MainWindow.Width = aPostData.Width;
                    Application.Current.MainWindow.Height = aPostData.Height;
                }, System.Windows.Threading.DispatcherPriority.Send, nameof(SetWindowPos));
            }
            catch (Exception ex) { LogHost.GetInstance().GetLog().Error(nameof(SetWindowPos), ex); }
        }

        /// <summary>
        /// Only queues the request. The background worker in WindowVisibilityWorker does the actual
        /// showing later, so the window may not be visible yet when this returns.
        /// </summary>
        internal static void ShowApp(ReqShowApp aPostData)
        {
            try { WindowVisibilityWorker.EnqueueShow(aPostData); }
            catch (Exception ex) { LogHost.GetInstance().GetLog().Error(nameof(ShowApp), ex); }
        }

        internal static void HideApp(ReqHideApp aPostData)
        {
            try { WindowVisibilityWorker.EnqueueHide(aPostData); }
            catch (Exception ex) { LogHost.GetInstance().GetLog().Error(nameof(HideApp), ex); }
        }

        /// <summary>
        /// The numeric State is cast directly to WindowState, where WPF uses 0 Normal, 1 Minimized
        /// and 2 Maximized. The window is not touched here. The value is stored and handed to
        /// subscribers of PlatformWinManager.StateChangedEvent.
        /// </summary>
        internal static void ChangeWindowState(ReqStateChanged aPostData)
        {
            try { PlatformWinManager.ChangeState((WindowState)aPostData.State); }
            catch (Exception ex) { LogHost.GetInstance().GetLog().Error(nameof(ChangeWindowState), ex); }
        }

        /// <summary>
        /// The handle starts at IntPtr.Zero and keeps that value if there is no application or main
        /// window, or if the delegate never runs. The result is still Success in those cases, with
        /// a Handle of "0".
        /// </summary>
        internal static IpcResult<ResGetHandle> GetWindowHandle()
        {
            IntPtr handle = IntPtr.Zero;
            try
            {
                DispatcherHelper.Invoke(null, () =>
                {
                    if (Application.Current != null && Application.Current.MainWindow != null)
                    {
                        var info = new WindowInteropHelper(Application.Current.MainWindow);
                        handle = info.Handle;
                    }
                }, nameof(GetWindowHandle), 2000);

                var reqRes = new ResGetHandle();
                // IntPtr.ToString gives a decimal string, so a handle of 0x1A2B is sent as "6699".
                reqRes.Handle = handle.ToString();
                return new IpcResult<ResGetHandle>() { Status = EIpcStatus.Success, Body = reqRes };
            }
            catch (Exception ex)
            {
                LogHost.GetInstance().GetLog().Error(nameof(GetWindowHandle), ex);
                // Only an exception thrown here produces Failure, with Code -1.
                return new IpcResult<ResGetHandle> { Status = EIpcStatus.Failure, Code = -1, Desc = $"宿主处理获取句柄路由异常" };
            }
        }

        internal static void SchedulePopupClose()
        {
            try
            {
                // The popup close runs from background work, so the IPC caller is not held up
                // while the UI thread closes popups at Send priority.
                BackgroundRunner.RunInBackground(() =>
                {
                    DispatcherHelper.Invoke(null, () => PopupWindowManager.PopupClose(), System.Windows.Threading.DispatcherPriority.Send, nameof(SchedulePopupClose), 3000);
                }, "");
            }
            catch (Exception ex) { LogHost.GetInstance().GetLog().Error(nameof(SchedulePopupClose), ex); }
        }

        #endregion
    }
}
