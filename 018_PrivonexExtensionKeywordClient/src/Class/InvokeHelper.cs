/*
 * Runs delegates on a WPF dispatcher thread: that of the given DispatcherObject when it is
 * non-null, otherwise that of App.Current. The "OnCheck" methods first test CheckAccess and run
 * the action inline when the caller is already on that thread. Otherwise they either block until
 * the dispatcher has run it (Invoke) or queue it and return (BeginInvoke). The plain Invoke and
 * BeginInvoke methods skip that test and always go through the dispatcher when one is found. Each
 * method wraps its body in a catch that discards exceptions, and the methods share no state.
 */
using System;
using System.Windows.Threading;

namespace Privonex.ExtensionKeyword.Client.Class
{
    /// <summary>
    /// 跨线程调用帮助类
    /// </summary>
    public class InvokeHelper
    {
        /// <summary>
        /// 进主线程处理(空判断)
        /// </summary>
        /// <param name="action">委托</param>
        /// <param name="control">UI控件</param>
        public static void BeginInvokeOnCheck(Action action, DispatcherObject c)
        {
            // On the dispatcher thread the action completes before this returns. From another
            // thread it is queued, and this returns at once.
            try
            {
                if (c != null)
                {
                    if (c.Dispatcher.CheckAccess())
                    {
                        action();
                        return;
                    }
                    c.Dispatcher.BeginInvoke(action);
                    return;
                }
                if (App.Current != null)
                {
                    if (App.Current.Dispatcher.CheckAccess())
                    {
                        action();
                        return;
                    }
                    App.Current.Dispatcher.BeginInvoke(action);
                    return;
                }
                // With neither a control nor App.Current, the action still runs on the calling
                // thread. InvokeOnCheck instead does nothing in that case.
                action();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 进主线程处理(空判断)
        /// </summary>
        /// <param name="action">委托</param>
        /// <param name="control">UI控件</param>
        public static void InvokeOnCheck(Action action, DispatcherObject c)
        {
            // Blocks the caller until the action has run on the dispatcher. If both dispatcher
            // sources are null, the action is not run.
            try
            {
                if (c != null)
                {
                    if (c.Dispatcher.CheckAccess())
                    {
                        action();
                        return;
                    }
                    c.Dispatcher.Invoke(action);
                    return;
                }
                if (App.Current != null)
                {
                    if (App.Current.Dispatcher.CheckAccess())
                    {
                        action();
                        return;
                    }
                    App.Current.Dispatcher.Invoke(action);
                    return;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 进主线程处理(空判断)
        /// </summary>
        /// <param name="action">委托</param>
        /// <param name="control">UI控件</param>
        public static void InvokeOnCheck(DispatcherObject control, Action action, DispatcherPriority aPriority = DispatcherPriority.Normal)
        {
            try
            {
                if (control != null)
                {
                    if (control.Dispatcher.CheckAccess())
                    {
                        action();
                        return;
                    }
                    // The action is wrapped so that any exception it throws is discarded inside
                    // the dispatcher call rather than passed back.
                    control.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            action();
                        }
                        catch (Exception ex)
                        {
                        }
                    }));
                    return;
                }
                if (App.Current != null)
                {
                    if (App.Current.Dispatcher.CheckAccess())
                    {
                        action();
                        return;
                    }
                    // On this path the action's exception is rethrown as a new Exception whose
                    // message is the prefix followed by ex's full text. It reaches the catch at
                    // the end of this method.
                    App.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            action();
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("Invoke出现异常：" + ex);
                        }
                    }));
                }
                return;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 进主线程处理(空判断)
        /// </summary>
        /// <param name="action">委托</param>
        /// <param name="control">UI控件</param>
        public static void BeginInvoke(Action action, DispatcherObject c)
        {
            // Always queues, even from the dispatcher thread. The action therefore runs after the
            // current dispatcher work, and this returns before it runs.
            try
            {
                if (c != null)
                {
                    c.Dispatcher.BeginInvoke(action);
                    return;
                }
                if (App.Current != null)
                {
                    App.Current.Dispatcher.BeginInvoke(action);
                }
                return;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 进主线程处理(空判断)
        /// </summary>
        /// <param name="action">委托</param>
        /// <param name="control">UI控件</param>
        public static void BeginInvoke(DispatcherObject control, Action action, DispatcherPriority aPriority = DispatcherPriority.Background)
        {
            try
            {
                if (control != null)
                {
                    // On the control path the action is queued as given. On the App.Current path
                    // below it is wrapped, so its exceptions are discarded on the dispatcher
                    // thread.
                    control.Dispatcher.BeginInvoke(action);
                    return;
                }
                if (App.Current != null)
                {
                    App.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            action();
                        }
                        catch (Exception ex)
                        {
                        }
                    }));
                }
                return;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 进主线程处理(空判断)
        /// </summary>
        /// <param name="action">委托</param>
        /// <param name="control">UI控件</param>
        public static void Invoke(Action action, DispatcherObject c)
        {
            // Has no CheckAccess test, so the call always goes through Dispatcher.Invoke and waits
            // for the action. Nothing runs when both the control and App.Current are null.
            try
            {
                if (c != null)
                {
                    c.Dispatcher.Invoke(action);
                    return;
                }
                if (App.Current != null)
                {
                    App.Current.Dispatcher.Invoke(action);
                    return;
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
