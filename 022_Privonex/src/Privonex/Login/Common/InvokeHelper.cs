/*
 * Runs a delegate on the WPF dispatcher that owns a given object, or on the application's
 * dispatcher when no object is given. The "OnCheck" pair runs the delegate inline when the caller
 * already has dispatcher access and marshals it otherwise, while the other pair always marshals.
 * The Begin variants queue the delegate and return at once, and the others block until it
 * finishes. Exceptions from inline runs, from dispatching, or inside the wrappers are logged
 * rather than rethrown, so callers get no signal that the action failed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;
using Privonex.Login.Logging;

namespace Privonex.Login.Common
{
    // Token: 0x02000065 RID: 101
    public class InvokeHelper
    {
        // Token: 0x060002DA RID: 730 RVA: 0x00019264 File Offset: 0x00017464
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BeginInvokeOnCheck(DispatcherObject control, Action action, DispatcherPriority aPriority = DispatcherPriority.Background)
        {
            // The outer catch only sees exceptions raised synchronously here, meaning inline runs
            // of the action or failures while queuing. A queued delegate runs later and relies on
            // its own try/catch.
            try
            {
                if (control != null)
                {
                    // CheckAccess is true only on the dispatcher's own thread. Running inline
                    // there avoids queuing behind other work and keeps the action ordered with the
                    // caller's code.
                    if (control.Dispatcher.CheckAccess())
                    {
                        action();
                    }
                    else
                    {
                        // Queued work runs after this method returns, so the wrapper logs the
                        // action's exceptions with a fixed message because no caller is left to
                        // receive them.
                        control.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                action();
                            }
                            catch (Exception ex)
                            {
                                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(8384), ex);
                            }
                        }), new object[0]);
                    }
                }
                else if (Application.Current != null)
                {
                    // With no object given, the application's dispatcher stands in, and the same
                    // choice between running inline and queuing applies.
                    if (Application.Current.Dispatcher.CheckAccess())
                    {
                        action();
                    }
                    else
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                action();
                            }
                            catch (Exception ex)
                            {
                                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(8384), ex);
                            }
                        }), new object[0]);
                    }
                }
                else
                {
                    // Without a current Application there is no dispatcher to target, so the
                    // action runs on the calling thread.
                    action();
                }
            }
            catch (Exception ex)
            {
                LogHelper.GetInstance().GetLogger().Error(ex);
            }
        }

        /// <summary>
        /// This is the synchronous counterpart of BeginInvokeOnCheck: a worker thread blocks until
        /// the UI thread has run the action. When both the object and Application.Current are null,
        /// the action is skipped entirely instead of running inline.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InvokeOnCheck(DispatcherObject control, Action action, DispatcherPriority aPriority = DispatcherPriority.Normal)
        {
            try
            {
                if (control != null)
                {
                    if (control.Dispatcher.CheckAccess())
                    {
                        action();
                    }
                    else
                    {
                        // The wrapper swallows the action's exceptions, so Dispatcher.Invoke
                        // returns normally even when the action failed, and the only trace is a
                        // log entry.
                        control.Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                action();
                            }
                            catch (Exception ex)
                            {
                                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(8424), ex);
                            }
                        }), new object[0]);
                    }
                }
                else if (Application.Current != null)
                {
                    if (Application.Current.Dispatcher.CheckAccess())
                    {
                        action();
                    }
                    else
                    {
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                action();
                            }
                            catch (Exception ex)
                            {
                                LogHelper.GetInstance().GetLogger().Error(StringTable.Get(8424), ex);
                            }
                        }), new object[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.GetInstance().GetLogger().Error(ex);
            }
        }

        /// <summary>
        /// This method always queues, even when called on the dispatcher thread, so the action runs
        /// after the current work finishes rather than inline.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BeginInvoke(DispatcherObject control, Action action, DispatcherPriority aPriority = DispatcherPriority.Background)
        {
            try
            {
                if (control != null)
                {
                    // The action is queued as passed, without the logging wrapper used on the
                    // fallback path, so its exceptions are not logged by this method.
                    control.Dispatcher.BeginInvoke(action, new object[0]);
                }
                else if (Application.Current != null)
                {
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            action();
                        }
                        catch (Exception ex)
                        {
                            LogHelper.GetInstance().GetLogger().Error(StringTable.Get(8454), ex);
                        }
                    }), new object[0]);
                }
            }
            catch (Exception ex)
            {
                LogHelper.GetInstance().GetLogger().Error(ex);
            }
        }

        /// <summary>
        /// This method always dispatches synchronously. When called on the dispatcher's own thread,
        /// Dispatcher.Invoke runs the action directly instead of waiting on itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Invoke(DispatcherObject control, Action action, DispatcherPriority aPriority = DispatcherPriority.Normal)
        {
            try
            {
                if (control != null)
                {
                    // The action is passed unwrapped, so an exception it throws comes back through
                    // Dispatcher.Invoke and is logged by the outer catch without the fixed
                    // message.
                    control.Dispatcher.Invoke(action, new object[0]);
                }
                else if (Application.Current != null)
                {
                    // The wrapper keeps the action's exceptions inside the dispatcher call, so
                    // they are logged with a message and never reach the outer catch.
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            action();
                        }
                        catch (Exception ex)
                        {
                            LogHelper.GetInstance().GetLogger().Error(StringTable.Get(8480), ex);
                        }
                    }), new object[0]);
                }
            }
            catch (Exception ex)
            {
                LogHelper.GetInstance().GetLogger().Error(ex);
            }
        }
    }
}
