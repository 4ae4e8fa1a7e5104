using System;
using System.Windows;
using System.Windows.Threading;
using log4net;
using Privonex.IPC.SDK.MyEnums;

namespace ShellIpc.Notifications
{
    /// <summary>
    /// Notices from the hosted app to the host over the V1 shell pipe; each is named after its
    /// action (EIpcSdkAction).
    /// </summary>
    internal class IpcNotifier
    {
        /// <summary>
        /// Action 11, Soft_GotoWindow: bring the app's window forward.
        /// </summary>
        internal static void GotoWindow()
        {
            Privonex.ClientShell.IPC.ShellIpc.RequestNoWait(EIpcSdkAction.Soft_GotoWindow, null);
        }

        /// <summary>
        /// Action 19, Soft_ActivatePlatform: give the host the focus.
        /// </summary>
        internal static void ActivatePlatform()
        {
            Privonex.ClientShell.IPC.ShellIpc.RequestNoWait(EIpcSdkAction.Soft_ActivatePlatform, null);
        }
    }
}

namespace Logging
{
    /// <summary>
    /// The shell library's logger.
    /// </summary>
    internal class LogManager
    {
        private static readonly LogManager instance = new LogManager();

        private readonly ILog log = log4net.LogManager.GetLogger("Privonex.ClientShell");

        internal static LogManager GetInstance() { return instance; }

        internal ILog GetLogger() { return log; }

        internal ILog GetLogInfo() { return log; }
    }
}

namespace WindowDispatch
{
    /// <summary>
    /// Runs window work on the UI thread (the owner's, else the application's).
    /// </summary>
    internal class DispatcherInvoker
    {
        /// <summary>
        /// Runs the work and waits at most aTimeOut milliseconds.
        /// </summary>
        internal static void Invoke(DispatcherObject aOwner, Action aAction, DispatcherPriority aPriority, string aName, int aTimeOut)
        {
            Dispatcher dispatcher = aOwner != null ? aOwner.Dispatcher : Application.Current.Dispatcher;
            if (dispatcher.CheckAccess())
                aAction();
            else
                dispatcher.Invoke(aAction, aPriority, System.Threading.CancellationToken.None, TimeSpan.FromMilliseconds(aTimeOut));
        }

        /// <summary>
        /// Queues the work and returns at once; a failure inside is logged under aName.
        /// </summary>
        internal static void BeginInvoke(DispatcherObject aOwner, Action aAction, string aName, int aTimeOut)
        {
            Dispatcher dispatcher = aOwner != null ? aOwner.Dispatcher : Application.Current.Dispatcher;
            dispatcher.BeginInvoke(new Action(() =>
            {
                try { aAction(); }
                catch (Exception ex) { Logging.LogManager.GetInstance().GetLogger().Error(aName, ex); }
            }));
        }
    }
}

namespace ShellSupport
{
    /// <summary>
    /// Lets the UI thread finish its pending work before the shell shows or hides the window.
    /// </summary>
    internal class ShellGuard
    {
        internal static void Check()
        {
            Application app = Application.Current;
            if (app == null) return;
            app.Dispatcher.Invoke(new Action(() => { }), DispatcherPriority.Background);
        }
    }
}

namespace StateTracking
{
    /// <summary>
    /// Ends the shell's pending UI work after a hide.
    /// </summary>
    internal class StateTracker
    {
        internal static void Stop()
        {
            ShellSupport.ShellGuard.Check();
        }
    }
}

namespace PopupModels
{
    /// <summary>
    /// One show or hide request of the host, ordered by its timestamp.
    /// </summary>
    internal class PopupRequest
    {
        internal bool IsShow { get; set; }

        internal DateTime Timestamp { get; set; }
    }
}
