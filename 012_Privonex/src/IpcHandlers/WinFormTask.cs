/*
 * Handles IPC requests aimed at the main process's windows. Show and hide requests go to the child
 * manager, and a state change goes to the platform window manager. Handle and popup requests are
 * marshalled to the dispatcher through FastInvoke. Each handler catches and logs its own
 * exceptions, so none reach the IPC caller, and GetWindowHandle reports a failure as a
 * FunctionError result.
 */
using log4net;
using System;
using App.BackgroundExecution;
using Privonex.ClientShell.V2;
using Privonex.ClientShell.V2.Manager;

namespace IpcHandlers
{
    class WinFormTask
    {
        internal static void ShowApp(Privonex.IPC.SDK.Model.Soft.ReqShowApp e)
        {
            try
            {
                AppShellHost.ChildManager.ShowApp(e);
            }
            catch (Exception ex)
            {
                LogHelper.GetLogger().Error("", ex);
            }
        }

        internal static void HideApp(Privonex.IPC.SDK.Model.Soft.ReqHideApp e)
        {
            try
            {
                AppShellHost.ChildManager.HideApp(e);
            }
            catch (Exception ex)
            {
                LogHelper.GetLogger().Error("", ex);
            }
        }

        internal static void ChangeWindowState(Privonex.IPC.SDK.Model.Soft.ReqStateChanged e)
        {
            try
            {
                // The number is cast straight to WPF's WindowState, so the sender must use its
                // values: 0 normal, 1 minimized, 2 maximized.
                PlatformWinManager.SetWindowsStat((System.Windows.WindowState)e.State);
            }
            catch (Exception ex)
            {
                LogHelper.GetLogger().Error("", ex);
            }
        }

        internal static Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResGetHandle> GetWindowHandle()
        {
            try
            {
                // This stays IntPtr.Zero when there is no application or main window, and the
                // caller then gets "0" as the handle.
                IntPtr _Handle = IntPtr.Zero;
                DispatcherScheduler.FastInvoke(null, new Action(() =>
                {
                    // Application.Current and MainWindow are read inside the dispatcher callback
                    // because WPF windows belong to their UI thread.
                    if (System.Windows.Application.Current != null && System.Windows.Application.Current.MainWindow != null)
                    {
                        _Handle = new System.Windows.Interop.WindowInteropHelper(System.Windows.Application.Current.MainWindow).Handle;
                    }
                }), "", timeOut: 2000);
                var Res = new Privonex.IPC.SDK.Model.Soft.ResGetHandle();
                Res.Handle = _Handle.ToString();
                return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResGetHandle>()
                {
                    Status = Privonex.IPC.Core.Enums.EIpcStatus.OK,
                    Body = Res
                };
            }
            catch (Exception ex)
            {
                LogHelper.GetLogger().Error(string.Empty, ex);
                // Code -1 with FunctionError tells the caller the call failed here, which differs
                // from a successful "0" handle.
                return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResGetHandle>()
                {
                    Status = Privonex.IPC.Core.Enums.EIpcStatus.FunctionError,
                    Code = -1,
                    Desc = "调用主程序进程方法报错"
                };
            }
        }

        internal static void ClosePopup()
        {
            try
            {
                // The dispatcher call runs on a pool thread, so ClosePopup returns without waiting
                // for it. Exceptions thrown there are logged by BackgroundRunner, not by this
                // catch.
                BackgroundRunner.RunInBackground(() =>
                {
                    DispatcherScheduler.FastInvoke(null, new Action(() =>
                    {
                        PopupWindowManager.PopupClose();
                    }), System.Windows.Threading.DispatcherPriority.Send, timeOut: 3000);
                }, "");
            }
            catch (Exception ex)
            {
                LogHelper.GetLogger().Error("", ex);
            }
        }
    }
}
