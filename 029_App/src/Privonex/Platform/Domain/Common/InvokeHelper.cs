/*
 * Marshals actions onto a WPF dispatcher thread and logs any exception they throw instead of
 * passing it to the caller. Each method uses the dispatcher of the given object, or the
 * application's dispatcher when that object is null, and runs the action directly on the calling
 * thread when neither exists. The OnCheck variants run the action at once when the caller already
 * owns that dispatcher and marshal only otherwise, while the plain variants always go through the
 * dispatcher. BeginInvoke variants queue the action and return, Invoke variants block, and each
 * comes with and without an explicit priority. All failures funnel into Error, which writes them
 * to LogService.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;
using Pro100.Common.Helpers;
namespace Privonex.Platform.Domain.Common
{
    public class InvokeHelper
    {
/// <summary>
/// Runs aAction synchronously if the calling thread owns the dispatcher; otherwise it queues
/// aAction at aPriority and returns without waiting. An exception from a direct run is caught by
/// the outer handler. An exception from a queued run is caught inside the queued delegate, because
/// this method has already returned by then.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]        public static void BeginInvokeOnCheck(DispatcherObject aControl, Action aAction, DispatcherPriority aPriority, string aMethodName = "")
        {
            // The queued lambda captures this name, so a later failure on the dispatcher thread is
            // still logged under this method.
            string _InvokeName = "BeginInvokeOnCheck";
            try
            {
                // A null aControl falls back to Application.Current, which is itself a
                // DispatcherObject; Application.Current is null when no WPF Application has been
                // created.
                var _DispatcherObject = aControl ?? Application.Current;
                // With no dispatcher at all, the action runs inline on the caller's thread, so the
                // work still happens without a UI.
                if (_DispatcherObject != null)
                {
                    if (_DispatcherObject.Dispatcher.CheckAccess())
                        aAction();
                    else _DispatcherObject.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            aAction();
                        }
                        catch (Exception Ex)
                        {
                            Error(Ex, _InvokeName, aMethodName);
                        }
                    }), aPriority);
                }
                else aAction();
            }
            catch (Exception Ex)
            {
                // The outer handler receives exceptions from inline runs and from the dispatcher
                // call itself, so they are logged instead of reaching the caller.
                Error(Ex, _InvokeName, aMethodName);
            }
        }
        /// <summary>
        /// Unlike BeginInvokeOnCheck, this method queues the action even when called on the UI
        /// thread. Code that follows the call in the same handler therefore runs before aAction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BeginInvoke(DispatcherObject aControl, Action aAction, DispatcherPriority aPriority, string aMethodName = "")
        {
            string _InvokeName = "BeginInvoke";
            try
            {
                var _DispatcherObject = aControl ?? Application.Current;
                if (_DispatcherObject != null)
                {
                    _DispatcherObject.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            aAction();
                        }
                        catch (Exception Ex)
                        {
                            Error(Ex, _InvokeName, aMethodName);
                        }
                    }), aPriority);
                }
                else aAction();
            }
            catch (Exception Ex)
            {
                Error(Ex, _InvokeName, aMethodName);
            }
        }
        /// <summary>
        /// Same flow as the priority overload above, but it uses the dispatcher's BeginInvoke
        /// without a priority, so that overload's default priority applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BeginInvokeOnCheck(DispatcherObject aControl, Action aAction, string aMethodName = "")
        {
            string _InvokeName = "BeginInvokeOnCheck";
            try
            {
                var _DispatcherObject = aControl ?? Application.Current;
                if (_DispatcherObject != null)
                {
                    if (_DispatcherObject.Dispatcher.CheckAccess())
                        aAction();
                    else _DispatcherObject.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            aAction();
                        }
                        catch (Exception Ex)
                        {
                            Error(Ex, _InvokeName, aMethodName);
                        }
                    }));
                }
                else aAction();
            }
            catch (Exception Ex)
            {
                Error(Ex, _InvokeName, aMethodName);
            }
        }
        /// <summary>
        /// The always-queue counterpart without a priority; ordering and logging follow the
        /// priority overload of BeginInvoke.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BeginInvoke(DispatcherObject aControl, Action aAction, string aMethodName = "")
        {
            string _InvokeName = "BeginInvoke";
            try
            {
                var _DispatcherObject = aControl ?? Application.Current;
                if (_DispatcherObject != null)
                {
                    _DispatcherObject.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            aAction();
                        }
                        catch (Exception Ex)
                        {
                            Error(Ex, _InvokeName, aMethodName);
                        }
                    }));
                }
                else aAction();
            }
            catch (Exception Ex)
            {
                Error(Ex, _InvokeName, aMethodName);
            }
        }
        /// <summary>
        /// Blocking variant: on the owner thread aAction runs directly; otherwise the caller waits
        /// while the dispatcher thread runs it at aPriority. A non-zero aTimeOut is read as
        /// milliseconds and handed to the dispatcher as a time limit, so 500 becomes a TimeSpan of
        /// half a second. Zero selects the overload with no limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InvokeOnCheck(DispatcherObject aControl, Action aAction, DispatcherPriority aPriority, string aMethodName = "", int aTimeOut = 0)
        {
            string _InvokeName = "InvokeOnCheck";
            try
            {
                var _DispatcherObject = aControl ?? Application.Current;
                if (_DispatcherObject != null)
                {
                    // CheckAccess is true only on the dispatcher's own thread, and running inline
                    // there skips a blocking Invoke back onto that same thread.
                    if (_DispatcherObject.Dispatcher.CheckAccess())
                        aAction();
                    else if (aTimeOut != 0)
                        _DispatcherObject.Dispatcher.Invoke(new Action(() =>
                        {
                            // This inner handler logs failures of the marshalled action on the
                            // dispatcher thread, so the waiting caller returns normally rather
                            // than receiving the exception.
                            try
                            {
                                aAction();
                            }
                            catch (Exception Ex)
                            {
                                Error(Ex, _InvokeName, aMethodName);
                            }
                        }), new TimeSpan(0, 0, 0, 0, aTimeOut), aPriority);
                    else _DispatcherObject.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            aAction();
                        }
                        catch (Exception Ex)
                        {
                            Error(Ex, _InvokeName, aMethodName);
                        }
                    }), aPriority);
                }
                else aAction();
            }
            catch (Exception Ex)
            {
                Error(Ex, _InvokeName, aMethodName);
            }
        }
        /// <summary>
        /// Always goes through Dispatcher.Invoke, even on the owner thread, and blocks until the
        /// dispatcher has handled the call. InvokeOnCheck is the variant that runs directly on the
        /// owner thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Invoke(DispatcherObject aControl, Action aAction, DispatcherPriority aPriority, string aMethodName = "", int aTimeOut = 0)
        {
            string _InvokeName = "Invoke";
            try
            {
                var _DispatcherObject = aControl ?? Application.Current;
                if (_DispatcherObject != null)
                {
                    // An aTimeOut of zero means no time limit; any other value becomes a
                    // millisecond TimeSpan for the timeout overload.
                    if (aTimeOut != 0)
                        _DispatcherObject.Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                aAction();
                            }
                            catch (Exception Ex)
                            {
                                Error(Ex, _InvokeName, aMethodName);
                            }
                        }), new TimeSpan(0, 0, 0, 0, aTimeOut), aPriority);
                    else _DispatcherObject.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            aAction();
                        }
                        catch (Exception Ex)
                        {
                            Error(Ex, _InvokeName, aMethodName);
                        }
                    }), aPriority);
                }
                else aAction();
            }
            catch (Exception Ex)
            {
                Error(Ex, _InvokeName, aMethodName);
            }
        }
        /// <summary>
        /// Blocking run without a priority: inline on the owner thread, otherwise Dispatcher.Invoke
        /// with or without the millisecond timeout, using the default priority of whichever
        /// overload is chosen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InvokeOnCheck(DispatcherObject aControl, Action aAction, string aMethodName = "", int aTimeOut = 0)
        {
            string _InvokeName = "InvokeOnCheck";
            try
            {
                var _DispatcherObject = aControl ?? Application.Current;
                if (_DispatcherObject != null)
                {
                    if (_DispatcherObject.Dispatcher.CheckAccess())
                        aAction();
                    else if (aTimeOut != 0)
                        _DispatcherObject.Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                aAction();
                            }
                            catch (Exception Ex)
                            {
                                Error(Ex, _InvokeName, aMethodName);
                            }
                        }), new TimeSpan(0, 0, 0, 0, aTimeOut));
                    else _DispatcherObject.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            aAction();
                        }
                        catch (Exception Ex)
                        {
                            Error(Ex, _InvokeName, aMethodName);
                        }
                    }));
                }
                else aAction();
            }
            catch (Exception Ex)
            {
                Error(Ex, _InvokeName, aMethodName);
            }
        }
        /// <summary>
        /// Always blocks on Dispatcher.Invoke with the optional millisecond timeout and default
        /// priority. Like the other overloads, it falls back to a direct run when no dispatcher
        /// exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Invoke(DispatcherObject aControl, Action aAction, string aMethodName = "", int aTimeOut = 0)
        {
            string _InvokeName = "Invoke";
            try
            {
                var _DispatcherObject = aControl ?? Application.Current;
                if (_DispatcherObject != null)
                {
                    if (aTimeOut != 0)
                        _DispatcherObject.Dispatcher.Invoke(new Action(() =>
                        {
                            try
                            {
                                aAction();
                            }
                            catch (Exception Ex)
                            {
                                Error(Ex, _InvokeName, aMethodName);
                            }
                        }), new TimeSpan(0, 0, 0, 0, aTimeOut));
                    else _DispatcherObject.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            aAction();
                        }
                        catch (Exception Ex)
                        {
                            Error(Ex, _InvokeName, aMethodName);
                        }
                    }));
                }
                else aAction();
            }
            catch (Exception Ex)
            {
                Error(Ex, _InvokeName, aMethodName);
            }
        }
        /// <summary>
        /// The shared logging sink for every catch above. The entry is labelled with the helper
        /// name plus the caller-supplied method name when one is given, for example "Invoke Error
        /// at LoadItems", or just "Invoke" when it is not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Error(Exception aEx, string aInvokeName, string aMethodName)
        {
            if (!string.IsNullOrEmpty(aMethodName))
                LogService.Print.Error(aInvokeName + " Error at " + aMethodName, aEx);
            else LogService.Print.Error(aInvokeName, aEx);
        }
    }
}
