using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using Bootstrap;

namespace DispatcherHelpers
{
    /// <summary>
    /// Runs window work on the UI thread: on the owner's dispatcher, else on the application's.
    /// Without a WPF application there is no UI thread and the work runs on the caller.
    /// </summary>
    internal class DispatcherHelper
    {
        /// <summary>
        /// Synchronous run at the given priority.
        /// </summary>
        internal static void Invoke(DispatcherObject aOwner, Action aAction, DispatcherPriority aPriority, string aName)
        {
            Invoke(aOwner, aAction, aPriority, aName, -1);
        }

        /// <summary>
        /// Synchronous run at Normal priority, waiting at most aTimeOut milliseconds.
        /// </summary>
        internal static void Invoke(DispatcherObject aOwner, Action aAction, string aName, int aTimeOut)
        {
            Invoke(aOwner, aAction, DispatcherPriority.Normal, aName, aTimeOut);
        }

        /// <summary>
        /// Synchronous run at the given priority, waiting at most aTimeOut milliseconds (-1: no limit).
        /// </summary>
        internal static void Invoke(DispatcherObject aOwner, Action aAction, DispatcherPriority aPriority, string aName, int aTimeOut)
        {
            Dispatcher dispatcher = GetDispatcher(aOwner);
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                aAction();
                return;
            }
            Invoke(dispatcher, aAction, aPriority, aTimeOut);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Invoke(Dispatcher aDispatcher, Action aAction, DispatcherPriority aPriority, int aTimeOut)
        {
            aDispatcher.Invoke(aAction, aPriority, CancellationToken.None, TimeSpan.FromMilliseconds(aTimeOut));
        }

        /// <summary>
        /// Queues the work and returns at once; a failure inside is logged under aName.
        /// </summary>
        internal static void BeginInvoke(DispatcherObject aOwner, Action aAction, string aName, int aTimeOut)
        {
            Dispatcher dispatcher = GetDispatcher(aOwner);
            Action run = () =>
            {
                try { aAction(); }
                catch (Exception ex) { LogHost.GetInstance().GetLog().Error(aName, ex); }
            };
            if (dispatcher == null) run();
            else dispatcher.BeginInvoke(run);
        }

        private static Dispatcher GetDispatcher(DispatcherObject aOwner)
        {
            if (aOwner != null) return aOwner.Dispatcher;
            try
            {
                return GetApplicationDispatcher();
            }
            catch (Exception)
            {
                // No WPF in this process.
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Dispatcher GetApplicationDispatcher()
        {
            return Application.Current?.Dispatcher;
        }
    }
}
