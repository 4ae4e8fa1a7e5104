/*
 * Runs a caller-supplied action on a WPF dispatcher thread. The dispatcher comes from the given
 * DispatcherObject or, when that is null, from Application.Current; with neither, the action runs
 * on the calling thread. The BeginInvoke forms queue the action and return at once, while the
 * Invoke forms block until the dispatcher has run it, optionally bounded by a timeout. The OnCheck
 * forms first test whether the caller already owns the dispatcher and, if so, run the action
 * inline. Exceptions from dispatching or from the action are caught and passed to PrintException,
 * which logs them to ExLog.Client instead of rethrowing.
 */
using Pro.Common.Log;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;

namespace Privonex.ExtensionKeyword.Client.Common
{
    /// <summary>
    /// Has only static methods and keeps no state, so each call stands alone.
    /// </summary>
    public class InvokeHelper
    {
        /// <summary>
        /// Asynchronous form that skips the queue when it can. On the dispatcher's own thread the
        /// action runs at once and finishes before this method returns. From any other thread it is
        /// queued at aPriority, and this method returns without waiting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BeginInvokeOnCheck(DispatcherObject aControl, Action aAction, DispatcherPriority aPriority, string aMethodName = "")
        {
            string _InvokeName = "Control.Dispatcher.BeginInvoke";
            try
            {
                // The fallback aControl ?? Application.Current is evaluated again at each use, so
                // a null aControl uses the application object every time. When both are null, for
                // example with no WPF Application in the process, the else branch runs the action
                // directly on the caller's thread.
                if ((aControl ?? System.Windows.Application.Current) != null)
                {
                    // CheckAccess is true only on the thread that owns this dispatcher, so the
                    // action can run there directly without waiting behind queued work.
                    if ((aControl ?? System.Windows.Application.Current).Dispatcher.CheckAccess())
                    {
                        aAction.Invoke();
                    }
                    else
                    {
                        (aControl ?? System.Windows.Application.Current).Dispatcher.BeginInvoke(new Action(() =>
                        {
                            // The queued action runs later on the dispatcher thread, after the
                            // outer try has been left. Its exceptions must therefore be caught
                            // here, or they would escape into the dispatcher instead of reaching
                            // the log.
                            try
                            {
                                aAction.Invoke();
                            }
                            catch (Exception ex)
                            {
                                PrintException(ex, _InvokeName, aMethodName);
                            }
                        }), aPriority);
                    }
                }
                else
                {
                    // No dispatcher to target, so the action runs synchronously and any exception
                    // falls to the outer catch.
                    aAction.Invoke();
                }
            }
            catch (Exception ex)
            {
                // Catches exceptions from the inline run or from the BeginInvoke call itself. The
                // caller never receives an exception from this method.
                PrintException(ex, _InvokeName, aMethodName);
            }
        }

        /// <summary>
        /// Always queues, even when called on the dispatcher's own thread. The action therefore
        /// runs only after the current dispatcher work yields, at aPriority, which defaults to
        /// Normal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BeginInvoke(DispatcherObject aControl, Action aAction, DispatcherPriority aPriority = System.Windows.Threading.DispatcherPriority.Normal, string aMethodName = "")
        {
            string _InvokeName = "Control.Dispatcher.BeginInvoke";
            try
            {
                // Unlike the OnCheck forms, ownership is not tested here; the only branch is on
                // whether a dispatcher source exists.
                if ((aControl ?? System.Windows.Application.Current) != null)
                {
                    (aControl ?? System.Windows.Application.Current).Dispatcher.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            aAction.Invoke();
                        }
                        catch (Exception ex)
                        {
                            PrintException(ex, _InvokeName, aMethodName);
                        }
                    }), aPriority);
                }
                else
                {
                    aAction.Invoke();
                }
            }
            catch (Exception ex)
            {
                PrintException(ex, _InvokeName, aMethodName);
            }
        }

        /// <summary>
        /// Same flow as the first BeginInvokeOnCheck, except that it calls the BeginInvoke overload
        /// that takes no priority.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BeginInvokeOnCheck(DispatcherObject aControl, Action aAction, string aMethodName = "")
        {
            string _InvokeName = "Control.Dispatcher.BeginInvoke";
            try
            {
                if ((aControl ?? System.Windows.Application.Current) != null)
                {
                    if ((aControl ?? System.Windows.Application.Current).Dispatcher.CheckAccess())
                    {
                        aAction.Invoke();
                    }
                    else
                    {
                        (aControl ?? System.Windows.Application.Current).Dispatcher.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                aAction.Invoke();
                            }
                            catch (Exception ex)
                            {
                                PrintException(ex, _InvokeName, aMethodName);
                            }
                        }));
                    }
                }
                else
                {
                    aAction.Invoke();
                }
            }
            catch (Exception ex)
            {
                PrintException(ex, _InvokeName, aMethodName);
            }
        }

        /// <summary>
        /// Synchronous form. On the owning thread the action runs inline; otherwise the calling
        /// thread blocks in Dispatcher.Invoke until the action has run at aPriority. The action's
        /// exception is caught inside the lambda, so Invoke returns normally and the caller cannot
        /// tell that the action failed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InvokeOnCheck(DispatcherObject aControl, Action aAction, DispatcherPriority aPriority, string aMethodName = "", int aTimeOut = 0)
        {
            string _InvokeName = "Control.Dispatcher.InvokeOnCheck";
            try
            {
                if ((aControl ?? System.Windows.Application.Current) != null)
                {
                    // After this ownership check, a nonzero aTimeOut is read as milliseconds and
                    // passed as the Invoke timeout. For example, 500 becomes
                    // TimeSpan.FromMilliseconds(500), half a second. With 0, Invoke is called with
                    // no timeout and waits until the action has run.
                    if ((aControl ?? System.Windows.Application.Current).Dispatcher.CheckAccess())
                    {
                        aAction.Invoke();
                    }
                    else if (aTimeOut != 0)
                    {
                        (aControl ?? System.Windows.Application.Current).Dispatcher.Invoke(new Action(() =>
                        {
                            // Runs on the dispatcher thread while the caller waits. Catching here
                            // keeps the action's failure from coming back through Invoke.
                            try
                            {
                                aAction.Invoke();
                            }
                            catch (Exception ex)
                            {
                                PrintException(ex, _InvokeName, aMethodName);
                            }
                        }), TimeSpan.FromMilliseconds(aTimeOut), aPriority);
                    }
                    else
                    {
                        (aControl ?? System.Windows.Application.Current).Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                aAction.Invoke();
                            }
                            catch (Exception ex)
                            {
                                PrintException(ex, _InvokeName, aMethodName);
                            }
                        }), aPriority);
                    }
                }
                else
                {
                    aAction.Invoke();
                }
            }
            catch (Exception ex)
            {
                PrintException(ex, _InvokeName, aMethodName);
            }
        }

        /// <summary>
        /// Does not test ownership, so Dispatcher.Invoke is called even from the dispatcher's own
        /// thread. The timeout rule is the same as in InvokeOnCheck: a nonzero aTimeOut is
        /// milliseconds, and zero means no limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Invoke(DispatcherObject aControl, Action aAction, DispatcherPriority aPriority, string aMethodName = "", int aTimeOut = 0)
        {
            string _InvokeName = "Control.Dispatcher.Invoke";
            try
            {
                if ((aControl ?? System.Windows.Application.Current) != null)
                {
                    // Any nonzero value, not only a positive one, takes the timed overload.
                    if (aTimeOut != 0)
                    {
                        (aControl ?? System.Windows.Application.Current).Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                aAction.Invoke();
                            }
                            catch (Exception ex)
                            {
                                PrintException(ex, _InvokeName, aMethodName);
                            }
                        }), TimeSpan.FromMilliseconds(aTimeOut), aPriority);
                    }
                    else
                    {
                        (aControl ?? System.Windows.Application.Current).Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                aAction.Invoke();
                            }
                            catch (Exception ex)
                            {
                                PrintException(ex, _InvokeName, aMethodName);
                            }
                        }), aPriority);
                    }
                }
                else
                {
                    aAction.Invoke();
                }
            }
            catch (Exception ex)
            {
                PrintException(ex, _InvokeName, aMethodName);
            }
        }

        /// <summary>
        /// Same branching and timeout handling as the InvokeOnCheck above, but it uses the
        /// Dispatcher.Invoke overloads without a DispatcherPriority argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InvokeOnCheck(DispatcherObject aControl, Action aAction, string aMethodName = "", int aTimeOut = 0)
        {
            string _InvokeName = "Control.Dispatcher.InvokeOnCheck";
            try
            {
                if ((aControl ?? System.Windows.Application.Current) != null)
                {
                    if ((aControl ?? System.Windows.Application.Current).Dispatcher.CheckAccess())
                    {
                        aAction.Invoke();
                    }
                    else if (aTimeOut != 0)
                    {
                        (aControl ?? System.Windows.Application.Current).Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                aAction.Invoke();
                            }
                            catch (Exception ex)
                            {
                                PrintException(ex, _InvokeName, aMethodName);
                            }
                        }), TimeSpan.FromMilliseconds(aTimeOut));
                    }
                    else
                    {
                        (aControl ?? System.Windows.Application.Current).Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                aAction.Invoke();
                            }
                            catch (Exception ex)
                            {
                                PrintException(ex, _InvokeName, aMethodName);
                            }
                        }));
                    }
                }
                else
                {
                    aAction.Invoke();
                }
            }
            catch (Exception ex)
            {
                PrintException(ex, _InvokeName, aMethodName);
            }
        }

        /// <summary>
        /// Same as the Invoke above with priority, but it calls the Dispatcher.Invoke overloads
        /// that take no priority.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Invoke(DispatcherObject aControl, Action aAction, string aMethodName = "", int aTimeOut = 0)
        {
            string _InvokeName = "Control.Dispatcher.Invoke";
            try
            {
                if ((aControl ?? System.Windows.Application.Current) != null)
                {
                    if (aTimeOut != 0)
                    {
                        (aControl ?? System.Windows.Application.Current).Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                aAction.Invoke();
                            }
                            catch (Exception ex)
                            {
                                PrintException(ex, _InvokeName, aMethodName);
                            }
                        }), TimeSpan.FromMilliseconds(aTimeOut));
                    }
                    else
                    {
                        (aControl ?? System.Windows.Application.Current).Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                aAction.Invoke();
                            }
                            catch (Exception ex)
                            {
                                PrintException(ex, _InvokeName, aMethodName);
                            }
                        }));
                    }
                }
                else
                {
                    aAction.Invoke();
                }
            }
            catch (Exception ex)
            {
                PrintException(ex, _InvokeName, aMethodName);
            }
        }

        /// <summary>
        /// The one logging path for all helpers, reached both from the outer catches and from
        /// inside dispatched lambdas. It writes an error carrying the exception to ExLog.Client,
        /// which ExLog creates on first use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PrintException(Exception aEx, string aInvokeName, string aMethodName)
        {
            // With a method name, the message is the invoke name, a separator character, then the
            // method name. For example, "Control.Dispatcher.Invoke" and "LoadData" are joined that
            // way. A null or empty name logs the invoke name alone.
            if (!string.IsNullOrEmpty(aMethodName))
            {
                ExLog.Client.Print.Error($"{aInvokeName}后{aMethodName}", aEx);
            }
            else
            {
                ExLog.Client.Print.Error(aInvokeName, aEx);
            }
        }
    }
}
