/*
 * Runs an Action on the WPF Dispatcher that owns a given object. When no object is given it falls
 * back to the current Application, and when neither exists it calls the action directly on the
 * calling thread. The methods differ in three ways: whether they run the action inline when
 * already on the owning thread, whether they queue it with BeginInvoke or block with Invoke, and
 * whether they pass a priority or a timeout. Every path runs the action inside a try block, so an
 * exception the action throws, inline or later on the UI thread, is handed to LogDispatchError.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;

namespace UiDispatch
{
    class UiThreadInvoker
    {
        /// <summary>
        /// Runs action at once when the caller is already on the target's dispatcher thread.
        /// Otherwise it queues the action with BeginInvoke at the given priority and returns
        /// without waiting, so a caller off the UI thread cannot observe when the action finishes
        /// or whether it failed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DispatchWithPriority(DispatcherObject target, Action action, DispatcherPriority priority, string methodName = "")
        {
            // Fixed label that starts every log entry this method writes. The queued delegate
            // captures it together with methodName.
            string _InvokeName = "MessageBoxButtonsHost";
            try
            {
                // A null target falls back to Application.Current. If that is also null, the
                // action runs directly on the calling thread at the end of the try block.
                target = target ?? Application.Current;
                if (target != null)
                {
                    // CheckAccess is true only on the thread that owns this dispatcher. The action
                    // then runs synchronously, and any exception it throws reaches the outer
                    // catch.
                    if (target.Dispatcher.CheckAccess())
                    {
                        action();
                        return;
                    }

                    // The inner try is required because the outer catch has already exited by the
                    // time the queued delegate runs.
                    target.Dispatcher.BeginInvoke(new Action(delegate () {
                        try
                        {
                            action();
                        }
                        catch (Exception ex)
                        {
                            LogDispatchError(ex, _InvokeName, methodName);
                        }
                    }), priority, new object[0]);

                    return;
                }
                action();
            }
            catch (Exception ex)
            {
                LogDispatchError(ex, _InvokeName, methodName);
            }
        }

        /// <summary>
        /// Unlike DispatchWithPriority, this method has no CheckAccess test. Even a caller already
        /// on the UI thread gets the action deferred until the dispatcher reaches it in its queue
        /// at the given priority, which defaults to Normal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DispatchAsync(DispatcherObject target, Action action, DispatcherPriority priority = DispatcherPriority.Normal, string methodName = "")
        {
            string _InvokeName = "MessageBoxButtonsHost";
            try
            {
                target = target ?? Application.Current;
                if (target != null)
                {
                    target.Dispatcher.BeginInvoke(new Action(delegate () {
                        try
                        {
                            action();
                        }
                        catch (Exception ex)
                        {
                            LogDispatchError(ex, _InvokeName, methodName);
                        }
                    }), priority, new object[0]);
                    return;
                }
                action();
            }
            catch (Exception ex)
            {
                LogDispatchError(ex, _InvokeName, methodName);
            }
        }

        /// <summary>
        /// Same inline-or-queue logic as DispatchWithPriority. The BeginInvoke overload without a
        /// priority argument queues the delegate at DispatcherPriority.Normal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Dispatch(DispatcherObject target, Action action, string methodName = "")
        {
            string _InvokeName = "MessageBoxButtonsHost";
            try
            {
                target = target ?? Application.Current;
                if (target != null)
                {
                    if (target.Dispatcher.CheckAccess())
                    {
                        action();
                        return;
                    }

                    target.Dispatcher.BeginInvoke(new Action(delegate () {
                        try
                        {
                            action();
                        }
                        catch (Exception ex)
                        {
                            LogDispatchError(ex, _InvokeName, methodName);
                        }
                    }), new object[0]);

                    return;
                }
                action();
            }
            catch (Exception ex)
            {
                LogDispatchError(ex, _InvokeName, methodName);
            }
        }

        /// <summary>
        /// Blocks the calling thread until the UI thread has run action, or runs it inline when
        /// already on that thread. Because the delegate catches its own exceptions, a failure on
        /// the UI thread is logged there and this caller returns normally without knowing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DispatchSyncWithTimeout(DispatcherObject target, Action action, DispatcherPriority priority, string methodName = "", int timeoutMs = 0)
        {
            string _InvokeName = "MessageBoxButtonsHost";
            try
            {
                target = target ?? Application.Current;
                if (target != null)
                {
                    if (target.Dispatcher.CheckAccess())
                    {
                        action();
                        return;
                    }
                    // Zero, the default, selects the overload with no timeout. Any other value,
                    // for example 500, becomes TimeSpan.FromMilliseconds(500.0) and limits how
                    // long Invoke waits for the dispatcher.
                    if (timeoutMs != 0)
                    {
                        target.Dispatcher.Invoke(new Action(delegate () {
                            try
                            {
                                action();
                            }
                            catch (Exception ex)
                            {
                                LogDispatchError(ex, _InvokeName, methodName);
                            }
                        }), TimeSpan.FromMilliseconds((double)timeoutMs), priority, new object[0]);
                        return;
                    }
                    // Without a timeout, Invoke does not return until the delegate has run on the
                    // dispatcher thread.
                    target.Dispatcher.Invoke(new Action(delegate () {
                        try
                        {
                            action();
                        }
                        catch (Exception ex)
                        {
                            LogDispatchError(ex, _InvokeName, methodName);
                        }
                    }), priority, new object[0]);
                    return;
                }
                action();
            }
            catch (Exception ex)
            {
                LogDispatchError(ex, _InvokeName, methodName);
            }
        }

        /// <summary>
        /// Same as DispatchSyncWithTimeout but without the CheckAccess shortcut. A call from the UI
        /// thread itself also goes through Dispatcher.Invoke, which leaves it to the dispatcher to
        /// run the delegate at the requested priority.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DispatchSync(DispatcherObject target, Action action, DispatcherPriority priority, string methodName = "", int timeoutMs = 0)
        {
            string _InvokeName = "MessageBoxButtonsHost";
            try
            {
                target = (target ?? Application.Current);
                if (target != null)
                {
                    if (timeoutMs != 0)
                    {
                        target.Dispatcher.Invoke(new Action(delegate () {
                            try
                            {
                                action();
                            }
                            catch (Exception ex)
                            {
                                LogDispatchError(ex, _InvokeName, methodName);
                            }
                        }), TimeSpan.FromMilliseconds((double)timeoutMs), priority, new object[0]);
                        return;
                    }
                    target.Dispatcher.Invoke(new Action(delegate () {
                        try
                        {
                            action();
                        }
                        catch (Exception ex)
                        {
                            LogDispatchError(ex, _InvokeName, methodName);
                        }
                    }), priority, new object[0]);
                    return;
                }
                action();
            }
            catch (Exception ex)
            {
                LogDispatchError(ex, _InvokeName, methodName);
            }
        }

        /// <summary>
        /// Same shape as DispatchSyncWithTimeout, but it calls the Invoke overloads that take no
        /// priority, so the dispatcher's default priority for Invoke applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DispatchSyncIfNeeded(DispatcherObject target, Action action, string methodName = "", int timeoutMs = 0)
        {
            var _InvokeName = "MessageBoxButtonsHost";
            try
            {
                target = (target ?? Application.Current);
                if (target != null)
                {
                    if (target.Dispatcher.CheckAccess())
                    {
                        action();
                        return;
                    }
                    if (timeoutMs != 0)
                    {
                        target.Dispatcher.Invoke(new Action(delegate () {
                            try
                            {
                                action();
                            }
                            catch (Exception ex)
                            {
                                LogDispatchError(ex, _InvokeName, methodName);
                            }
                        }), TimeSpan.FromMilliseconds((double)timeoutMs), new object[0]);
                        return;
                    }
                    target.Dispatcher.Invoke(new Action(delegate () {
                        try
                        {
                            action();
                        }
                        catch (Exception ex)
                        {
                            LogDispatchError(ex, _InvokeName, methodName);
                        }
                    }), new object[0]);
                    return;
                }
                action();
            }
            catch (Exception ex)
            {
                LogDispatchError(ex, _InvokeName, methodName);
            }
        }

        /// <summary>
        /// Combines two earlier behaviours: the no-priority Invoke overloads of
        /// DispatchSyncIfNeeded and the missing CheckAccess shortcut of DispatchSync.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DispatchSyncNoCheck(DispatcherObject target, Action action, string methodName = "", int timeoutMs = 0)
        {
            string _InvokeName = "MessageBoxButtonsHost";
            try
            {
                target = (target ?? Application.Current);
                if (target != null)
                {
                    // As in the other synchronous helpers, a nonzero timeoutMs picks the Invoke
                    // overload that takes a TimeSpan, and zero picks the one without it.
                    if (timeoutMs != 0)
                    {
                        target.Dispatcher.Invoke(new Action(delegate () {
                            try
                            {
                                action();
                            }
                            catch (Exception ex)
                            {
                                LogDispatchError(ex, _InvokeName, methodName);
                            }
                        }), TimeSpan.FromMilliseconds((double)timeoutMs), new object[0]);
                        return;
                    }
                    target.Dispatcher.Invoke(new Action(delegate () {
                        try
                        {
                            action();
                        }
                        catch (Exception ex)
                        {
                            LogDispatchError(ex, _InvokeName, methodName);
                        }
                    }), new object[0]);
                    return;
                }
                // Reached only when both the target and Application.Current are null, so there is
                // no dispatcher to marshal to.
                action();
            }
            catch (Exception ex)
            {
                LogDispatchError(ex, _InvokeName, methodName);
            }
        }

        /// <summary>
        /// Builds the message from the fixed label and, when methodName is given, appends it. For
        /// example, the label MessageBoxButtonsHost with methodName Refresh gives
        /// "MessageBoxButtonsHost error occured in Refresh". A null or empty methodName logs the
        /// label alone. The exception object is passed to Error as the second argument in both
        /// cases.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LogDispatchError(Exception exception, string invokeName, string methodName)
        {
            if (!string.IsNullOrEmpty(methodName))
            {
                Logging.LogService.HgOMb1JFy9.Error(invokeName + " error occured in " + methodName, exception);
                return;
            }
            Logging.LogService.HgOMb1JFy9.Error(invokeName, exception);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UiThreadInvoker()
        {
        }
    }
}
