// Controllers/ShowAppManager.cs
using Bootstrap;
using DispatcherHelpers;
using Interop;
using Privonex.ClientShell.V2.Manager;
using Privonex.IPC.Core;
using Privonex.IPCSDK.V2.Model.Soft;
using WindowRequestQueue;
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Windows;
using Privonex.ClientShell.V2.Shell.Manager;

namespace WindowVisibility
{
    /// <summary>
    /// 显示窗口处理类
    /// </summary>
    internal class WindowVisibilityWorker
    {
        /// <summary>
        /// This queue is unbounded and shared. EnqueueShow and EnqueueHide add to it from any
        /// thread. The one worker thread takes from it, so show and hide requests run one at a
        /// time, in the order they were added.
        /// </summary>
        static BlockingCollection<QueuedWindowRequest> _showAppQueues = new BlockingCollection<QueuedWindowRequest>();
        /// <summary>
        /// Holds the timestamp of the last request the worker handled, and only the worker thread
        /// reads or writes it. It starts at DateTime.MinValue, so the first request always passes
        /// the check.
        /// </summary>
        static DateTime LatestRequestTime { get; set; }

        /// <summary>
        /// The static constructor runs once, on first use of the class, which is usually the first
        /// Enqueue call. It starts the consumer thread as a background thread so the thread does
        /// not keep the process alive. If the start fails, the error is logged and queued requests
        /// are never handled.
        /// </summary>
        static WindowVisibilityWorker()
        {
            try
            {
                var thread = new Thread(ShowAppHandle);
                thread.IsBackground = true;
                thread.Start();
            }
            catch (Exception ex) { LogHost.GetInstance().GetLog().Error(nameof(WindowVisibilityWorker), ex); }
        }

        private static void ShowAppHandle()
        {
            while (true)
            {
                try
                {
                    // Take blocks until an item is available, so the loop waits instead of
                    // spinning.
                    var item = _showAppQueues.Take();
                    // Stale requests are dropped. If a hide stamped 10 has been handled, a show
                    // stamped 9 that arrives later is skipped. A request with an equal time still
                    // runs.
                    if (item.RequestTime < LatestRequestTime) continue;
                    LatestRequestTime = item.RequestTime;
                    if (item.IsShow) ShowApp(); else HideApp();
                }
                catch (Exception ex) { LogHost.GetInstance().GetLog().Error(nameof(ShowAppHandle), ex); }
            }
        }

        private static void ShowApp()
        {
            try
            {
                DispatcherPump.SchedulePump();
                DispatcherHelper.Invoke(null, () =>
                {
                    //窗口弹出事件
                    PopupWindowManager.DeactivatePopups();
                    // When the handle is zero, ShowWindow is skipped, but InvalidateVisual still
                    // runs on MainWindow.
                    if (RuntimeManager.GetMainWindowHandle() != IntPtr.Zero)
                    {
                        // ShowWindow(hWnd, 5) -> SW_SHOW
                        NativeMethods.ShowWindow(RuntimeManager.GetMainWindowHandle(), 5);
                    }
                    Application.Current.MainWindow.InvalidateVisual();
                }, System.Windows.Threading.DispatcherPriority.Send, nameof(ShowApp), 3000);
            }
            catch (Exception ex) { LogHost.GetInstance().GetLog().Error(nameof(ShowApp), ex); }
        }

        private static void HideApp()
        {
            try
            {
                DispatcherPump.SchedulePump();
                DispatcherHelper.Invoke(null, () =>
                {
                    //窗口关闭事件
                    PopupWindowManager.ExcuteShowEvent();
                    PopupWindowManager.PopupClose();
                    if (RuntimeManager.GetMainWindowHandle() != IntPtr.Zero)
                    {
                        // ShowWindow(hWnd, 0) -> SW_HIDE
                        NativeMethods.ShowWindow(RuntimeManager.GetMainWindowHandle(), 0);
                    }
                    Application.Current.MainWindow.InvalidateVisual();
                    DispatcherPump.SchedulePump();
                }, System.Windows.Threading.DispatcherPriority.Send, nameof(HideApp), 3000);
            }
            catch (Exception ex) { LogHost.GetInstance().GetLog().Error(nameof(HideApp), ex); }
        }

        internal static void EnqueueShow(ReqShowApp SetParam)
        {
            // The caller's T becomes the ordering key that the worker compares against
            // LatestRequestTime.
            try { _showAppQueues.Add(new QueuedWindowRequest { IsShow = true, RequestTime = SetParam.T }); }
            catch (Exception ex) { LogHost.GetInstance().GetLog().Error(nameof(ShowApp), ex); }
        }

        internal static void EnqueueHide(ReqHideApp SetParam)
        {
            try { _showAppQueues.Add(new QueuedWindowRequest { IsShow = false, RequestTime = SetParam.T }); }
            catch (Exception ex) { LogHost.GetInstance().GetLog().Error(nameof(HideApp), ex); }
        }
    }
}

namespace Privonex.ClientShell.V2.Shell.Manager
{
    /// <summary>
    /// 统一的 WPF 窗口操作管理器
    /// </summary>
    public class PlatformWinManager
    {
        public static event Action<WindowState> StateChangedEvent;
        public static WindowState WindowState { get; set; }

        /// <summary>
        /// The state is stored before the event fires, so handlers reading WindowState see the new
        /// value. Handlers run on the caller's thread, which here is the IPC thread, and a call
        /// with no subscribers only stores the value.
        /// </summary>
        internal static void ChangeState(WindowState aWindowState)
        {
            WindowState = aWindowState;
            StateChangedEvent?.Invoke(aWindowState);
        }
    }
}

namespace WindowRequestQueue
{
    /// <summary>
    /// Queue entry. RequestTime orders and filters entries, and IsShow picks ShowApp or HideApp.
    /// </summary>
    internal class QueuedWindowRequest
    {
        internal DateTime RequestTime { get; set; }
        internal bool IsShow { get; set; }
    }
}
