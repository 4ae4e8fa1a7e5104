/*
 * Runs caller-supplied actions on the WPF dispatcher thread that owns a given object. When no
 * object is passed it uses the current Application's dispatcher, and when neither exists it runs
 * the action on the calling thread. The methods differ in three ways: whether they run the action
 * inline when the caller already owns the dispatcher, whether they queue it with BeginInvoke or
 * block with Invoke, and whether they pass a priority or a timeout. Every path swallows
 * exceptions. Failures of a dispatched action are caught inside its delegate on the UI thread,
 * failures of dispatching or of an inline run are caught by the outer catch, and both are passed
 * to ExceptionOutput for logging.
 */
using System;
using System.Windows.Threading;

namespace App.Dispatch
{
    class DispatcherInvoker
    {
        /// <summary>
        /// Non-blocking variant: when the calling thread already owns the dispatcher, it runs the
        /// action at once on the caller's stack. Otherwise it queues the action at the given
        /// priority and returns without waiting, so the caller never sees the action's result or
        /// failure.
        /// </summary>
        internal static void BeginInvokeOrRun(DispatcherObject dispatcherObject, Action action, DispatcherPriority priority, string memberInfo = "")
        {
            // Label passed to ExceptionOutput as the invoke name for any failure caught in this
            // method.
            string methodname = "InvokeInUIThreadSync";
            try
            {
                // Application derives from DispatcherObject, so it can stand in for a missing
                // target; if both are null, the else branch below runs the action directly.
                DispatcherObject _dispatcher = dispatcherObject ?? System.Windows.Application.Current;
                if (_dispatcher != null)
                {
                    // CheckAccess is true only on the thread that owns this dispatcher, so running
                    // inline there skips the queue and the action's effects are complete before
                    // the method returns.
                    if (_dispatcher.Dispatcher.CheckAccess())
                    {
                        action.Invoke();               //该值为True表示当前线程是Dispatcher所属的那个线程
                    }
                    else
                    {
                        // The action is wrapped so that an exception it throws is logged on the UI
                        // thread, because it runs later on another thread, outside the outer try.
                        _dispatcher.Dispatcher.BeginInvoke(new System.Action(() => 
                        {
                            try
                            {
                                action.Invoke();     //在UI线程进行Invoke
                            }
                            catch (System.Exception exception)
                            {
                                ExceptionOutput(exception, methodname, memberInfo);
                            }
                            
                        }),
                    priority);
                    }
                }
                else
                {
                    action.Invoke(); //使用Application.Current.Dispatcher时意味着Application.Current只能在UIThread使用，非UIThread该值为null
                }


            }
            catch (Exception ex)
            {
                // Catches exceptions from the inline run or from queuing the delegate; they are
                // logged and not rethrown.
                ExceptionOutput(ex, methodname, memberInfo);
            }
        }
        /// <summary>
        /// Queues the action whenever a dispatcher is found, even when called from the UI thread
        /// itself, so there it runs after the current work item instead of inline; priority
        /// defaults to Normal.
        /// </summary>
        internal static void PostOrRun(DispatcherObject dispatcherObject, Action action, DispatcherPriority priority = DispatcherPriority.Normal, string memberInfo = "")
        {
            string methodname = "InvokeInUIThreadAsync";
            try
            {
                DispatcherObject _dispatcher = dispatcherObject ?? System.Windows.Application.Current;
                if (_dispatcher != null)
                {
                    _dispatcher.Dispatcher.BeginInvoke(new System.Action(() => { try { action.Invoke(); } catch (System.Exception exception) { ExceptionOutput(exception, methodname, memberInfo); } }), priority);
                }
                else
                {
                    action.Invoke(); //使用Application.Current.Dispatcher时意味着Application.Current只能在UIThread使用，非UIThread该值为null
                }


            }
            catch (Exception ex)
            {
                ExceptionOutput(ex, methodname, memberInfo);
            }
        }
        /// <summary>
        /// Same flow as BeginInvokeOrRun, but it queues with the BeginInvoke overload that takes no
        /// priority argument.
        /// </summary>
        internal static void BeginInvokeOrRunNoPriority(DispatcherObject dispatcherObject, Action action, string memberInfo = "")
        {
            string methodname = "InvokeInUIThreadSync";
            try
            {
                DispatcherObject _dispatcher = dispatcherObject ?? System.Windows.Application.Current;
                if (_dispatcher != null)
                {
                    if (_dispatcher.Dispatcher.CheckAccess())
                    {
                        action.Invoke();               //该值为True表示当前线程是Dispatcher所属的那个线程
                    }
                    else
                    {
                        _dispatcher.Dispatcher.BeginInvoke(new System.Action(() => 
                        {
                            try
                            {
                                action.Invoke();     //在UI线程进行Invoke
                            }
                            catch (System.Exception exception)
                            {
                                ExceptionOutput(exception, methodname, memberInfo);
                            }
                            
                        }));
                    }
                }
                else
                {
                    action.Invoke(); //使用Application.Current.Dispatcher时意味着Application.Current只能在UIThread使用，非UIThread该值为null
                }


            }
            catch (Exception ex)
            {
                ExceptionOutput(ex, methodname, memberInfo);
            }
        }
        /// <summary>
        /// Blocking variant: runs the action inline on the owning thread, otherwise waits in
        /// Dispatcher.Invoke while the action is handled on the UI thread. Because the delegate
        /// catches its own exceptions, a failing action is logged rather than propagated to the
        /// waiting caller.
        /// </summary>
        internal static void InvokeOrRunTimed(DispatcherObject dispatcherObject, Action action, DispatcherPriority priority, string memberInfo = "", int timeoutMilliseconds = 0)
        {
            string methodname = "InvokeInUIThreadSyncWait";
            try
            {
                DispatcherObject _dispatcher = dispatcherObject ?? System.Windows.Application.Current;
                if (_dispatcher != null)
                {

                    if (_dispatcher.Dispatcher.CheckAccess())
                    {
                        action.Invoke();               //该值为True表示当前线程是Dispatcher所属的那个线程
                    }
                    else
                    {

                        // Zero selects the overload with no timeout, so the caller waits without a
                        // limit. Any other value becomes a TimeSpan of that many milliseconds,
                        // e.g. 500 gives half a second.
                        if (timeoutMilliseconds != 0)
                        {
                            _dispatcher.Dispatcher.Invoke(new System.Action(() => { try { action.Invoke(); } catch (System.Exception exception) { ExceptionOutput(exception, methodname, memberInfo); } }), new TimeSpan(0, 0, 0, 0, timeoutMilliseconds), priority);
                        }
                        else
                        {
                            _dispatcher.Dispatcher.Invoke(new System.Action(() => { try { action.Invoke(); } catch (System.Exception exception) { ExceptionOutput(exception, methodname, memberInfo); } }), priority);
                        }

                    }
                }
                else
                {
                    action.Invoke(); //使用Application.Current.Dispatcher时意味着Application.Current只能在UIThread使用，非UIThread该值为null
                }


            }
            catch (Exception ex)
            {
                ExceptionOutput(ex, methodname, memberInfo);
            }
        }
        /// <summary>
        /// Like InvokeOrRunTimed but without the CheckAccess test, so a caller that is already on
        /// the UI thread also goes through Dispatcher.Invoke at the given priority.
        /// </summary>
        internal static void InvokeWithPriority(DispatcherObject dispatcherObject, Action action, DispatcherPriority priority, string memberInfo = "", int timeoutMilliseconds = 0)
        {
            string methodname = "InvokeInUIThreadSyncNoCheck";
            try
            {
                DispatcherObject _dispatcher = dispatcherObject ?? System.Windows.Application.Current;
                if (_dispatcher != null)
                {

                    if (timeoutMilliseconds != 0)
                    {
                        _dispatcher.Dispatcher.Invoke(new System.Action(() => { try { action.Invoke(); } catch (System.Exception exception) { ExceptionOutput(exception, methodname, memberInfo); } }), new TimeSpan(0, 0, 0, 0, timeoutMilliseconds), priority);
                    }
                    else
                    {
                        _dispatcher.Dispatcher.Invoke(new System.Action(() => { try { action.Invoke(); } catch (System.Exception exception) { ExceptionOutput(exception, methodname, memberInfo); } }), priority);
                    }

                }
                else
                {
                    action.Invoke(); //使用Application.Current.Dispatcher时意味着Application.Current只能在UIThread使用，非UIThread该值为null
                }


            }
            catch (Exception ex)
            {
                ExceptionOutput(ex, methodname, memberInfo);
            }
        }
        /// <summary>
        /// Same as InvokeOrRunTimed, but it calls the Invoke overloads that take no priority,
        /// leaving the dispatcher's default priority in force.
        /// </summary>
        internal static void InvokeOrRunTimedNoPriority(DispatcherObject dispatcherObject, Action action, string memberInfo = "", int timeoutMilliseconds = 0)
        {
            string methodname = "InvokeInUIThreadSyncWait";
            try
            {
                DispatcherObject _dispatcher = dispatcherObject ?? System.Windows.Application.Current;
                if (_dispatcher != null)
                {

                    if (_dispatcher.Dispatcher.CheckAccess())
                    {
                        action.Invoke();               //该值为True表示当前线程是Dispatcher所属的那个线程
                    }
                    else
                    {

                        if (timeoutMilliseconds != 0)
                        {
                            _dispatcher.Dispatcher.Invoke(new System.Action(() => { try { action.Invoke(); } catch (System.Exception exception) { ExceptionOutput(exception, methodname, memberInfo); } }), new TimeSpan(0, 0, 0, 0, timeoutMilliseconds));
                        }
                        else
                        {
                            _dispatcher.Dispatcher.Invoke(new System.Action(() => { try { action.Invoke(); } catch (System.Exception exception) { ExceptionOutput(exception, methodname, memberInfo); } }));
                        }

                    }
                }
                else
                {
                    action.Invoke(); //使用Application.Current.Dispatcher时意味着Application.Current只能在UIThread使用，非UIThread该值为null
                }


            }
            catch (Exception ex)
            {
                ExceptionOutput(ex, methodname, memberInfo);
            }
        }
        /// <summary>
        /// Combines InvokeWithPriority's unchecked flow with the Invoke overloads that take no
        /// priority.
        /// </summary>
        internal static void InvokeTimed(DispatcherObject dispatcherObject, Action action, string memberInfo = "", int timeoutMilliseconds = 0)
        {
            string methodname = "InvokeInUIThreadSyncNoCheck";
            try
            {
                DispatcherObject _dispatcher = dispatcherObject ?? System.Windows.Application.Current;
                if (_dispatcher != null)
                {

                    if (timeoutMilliseconds != 0)
                    {
                        _dispatcher.Dispatcher.Invoke(new System.Action(() => { try { action.Invoke(); } catch (System.Exception exception) { ExceptionOutput(exception, methodname, memberInfo); } }), new TimeSpan(0, 0, 0, 0, timeoutMilliseconds));
                    }
                    else
                    {
                        _dispatcher.Dispatcher.Invoke(new System.Action(() => { try { action.Invoke(); } catch (System.Exception exception) { ExceptionOutput(exception, methodname, memberInfo); } }));
                    }

                }
                else
                {
                    action.Invoke(); //使用Application.Current.Dispatcher时意味着Application.Current只能在UIThread使用，非UIThread该值为null
                }


            }
            catch (Exception ex)
            {
                ExceptionOutput(ex, methodname, memberInfo);
            }
        }
        /// <summary>
        /// Shared sink for every caught exception. When memberInfo is given, the message appends it
        /// after an Invoke Failed marker, e.g. label "InvokeInUIThreadSync" with memberInfo "Save"
        /// logs "InvokeInUIThreadSync: *** Invoke Failed *** MemberInfo:Save". Otherwise only the
        /// label is logged with the exception.
        /// </summary>
        private static void ExceptionOutput(Exception exception, string invokeName, string memberInfo)
        {
            if (!string.IsNullOrEmpty(memberInfo))
            {
                App.Logging.Logger.Log.Error(invokeName + ": *** Invoke Failed *** MemberInfo:" + memberInfo, exception);
            }
            else
            {
                App.Logging.Logger.Log.Error(invokeName, exception);
            }

        }
    }
}
