/*
 * Moves an action onto a WPF dispatcher thread and logs any exception instead of letting it reach
 * the caller. The dispatcher comes from the given object or, when that object is null, from the
 * current application. The four entry points differ in whether they run inline when already on the
 * right thread and whether they wait. DispatchSafely and InvokeSafely run inline on that thread
 * and otherwise queue or block respectively, BeginInvokeSafely always queues, and
 * InvokeOnDispatcher always goes through Invoke. Work that runs on another thread is wrapped in
 * its own try/catch, because the outer catch only covers what happens during the call itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using Microsoft.Win32.SafeHandles;
using Jw.Common;
using LoggerProvider;


namespace DispatcherHelpers
{
    class DispatcherExtensions
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DispatchSafely(DispatcherObject c, Action o, DispatcherPriority p = DispatcherPriority.Background)
        {
            {
                try
                {
                    if (c != null)
                    {
                        if (c.Dispatcher.CheckAccess())
                        {
                            o();
                        }
                        else
                        {
                            // The caller continues at once, and o runs later from the dispatcher's
                            // queue.
                            c.Dispatcher.BeginInvoke(new Action(delegate
                            {
                                try
                                {
                                    o();
                                }
                                catch (Exception ex)
                                {
                                    LogHost.Current().MainLog().Error(@"ui线程invoke (Decode9b-8d-521b-b755-8e82c1ff92)", ex);
                                }
                            }));
                        }
                    }
                    else
                    {
                        // With no object to take a dispatcher from, the application's dispatcher
                        // is used instead.
                        if (Application.Current != null)
                        {
                            if (Application.Current.Dispatcher.CheckAccess())
                            {
                                o();
                            }
                            else
                            {
                                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                                {
                                    try
                                    {
                                        o();
                                    }
                                    catch (Exception ex)
                                    {
                                        LogHost.Current().MainLog().Error(@"ui线程invoke (Decode9b-8d-521b-b755-8e82c1ff92)", ex);
                                    }
                                }));
                            }
                        }
                        else
                        {
                            // Without a running Application there is no dispatcher to target, so o
                            // runs directly on whatever thread called.
                            o();
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHost.Current().MainLog().Error(ex);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InvokeSafely(DispatcherObject c, Action o, DispatcherPriority p = DispatcherPriority.Normal)
        {
            try
            {
                if (c != null)
                {
                    if (c.Dispatcher.CheckAccess())
                    {
                        o();
                    }
                    else
                    {
                        // Invoke blocks the caller. Because of the inner catch, an exception in o
                        // is logged on the dispatcher thread and this call still returns normally.
                        c.Dispatcher.Invoke(new Action(delegate
                        {
                            try
                            {
                                o();
                            }
                            catch (Exception ex)
                            {
                                LogHost.Current().MainLog().Error(@"ui线程invoke (Decode9b-8d-521b-b755-8e82c1ff92)", ex);
                            }
                        }));
                    }
                }
                else
                {
                    if (Application.Current != null)
                    {
                        if (Application.Current.Dispatcher.CheckAccess())
                        {
                            o();
                        }
                        else
                        {
                            Application.Current.Dispatcher.Invoke(new Action(delegate
                            {
                                try
                                {
                                    o();
                                }
                                catch (Exception ex)
                                {
                                    LogHost.Current().MainLog().Error(@"ui线程invoke (Decode9b-8d-521b-b755-8e82c1ff92)", ex);
                                }
                            }));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHost.Current().MainLog().Error(ex);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInvokeSafely(DispatcherObject c, Action o, DispatcherPriority p = DispatcherPriority.Background)
        {
            try
            {
                if (c != null)
                {
                    // Queued work runs later on the interface thread, so its exceptions
                    // need their own catch there.
                    c.Dispatcher.BeginInvoke(new Action(delegate
                    {
                        try
                        {
                            o();
                        }
                        catch (Exception ex)
                        {
                            LogHost.Current().MainLog().Error(@"ui线程BeginInvoke", ex);
                        }
                    }));
                }
                else
                {
                    if (Application.Current != null)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                        {
                            try
                            {
                                o();
                            }
                            catch (Exception ex)
                            {
                                LogHost.Current().MainLog().Error(@"ui线程BeginInvoke", ex);
                            }
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHost.Current().MainLog().Error(ex);

            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InvokeOnDispatcher(DispatcherObject c, Action o, DispatcherPriority p = DispatcherPriority.Normal)
        {
            try
            {
                if (c != null)
                {
                    // Here o is passed to Invoke unwrapped, so an exception it throws comes back
                    // through Invoke and is logged by the outer catch without a message. The
                    // Application branch below differs: its inner catch logs the exception with a
                    // message.
                    c.Dispatcher.Invoke(o);
                }
                else
                {
                    // When c is null and no Application exists, o is skipped without any log
                    // entry.
                    if (Application.Current != null)
                    {

                        Application.Current.Dispatcher.Invoke(new Action(delegate
                        {
                            try
                            {
                                o();
                            }
                            catch (Exception ex)
                            {
                                LogHost.Current().MainLog().Error(@"ui线程Invoke", ex);
                            }
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHost.Current().MainLog().Error(ex);

            }
        }

    }
}
