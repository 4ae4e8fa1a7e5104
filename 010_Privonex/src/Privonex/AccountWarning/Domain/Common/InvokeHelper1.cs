/*
 * Runs a caller's action on the WPF dispatcher that owns a given object. When no object is passed
 * it falls back to the current Application's dispatcher, and when neither exists it runs the
 * action inline. The BeginInvoke methods queue the work and return at once. The Invoke methods
 * block until it runs, optionally bounded by a millisecond timeout. The OnCheck variants skip the
 * dispatcher and run inline when the caller already has access to it. Every path catches
 * exceptions from the action and passes them to LogInvokeError instead of letting them reach the
 * caller or the dispatcher loop.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;
using Logging;
using log4net;

namespace Privonex.AccountWarning.Domain.Common
{
	/// <summary>
	/// The class has no fields and every member is static, so there is no shared state and no
	/// required order of calls.
	/// </summary>
	public class InvokeHelper1
	{
		/// <summary>
		/// If the caller already has access to the dispatcher, the action runs synchronously before
		/// this returns, so aPriority only matters when the action must be queued from another
		/// thread.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void BeginInvokeOnCheck(DispatcherObject aControl, Action aAction, DispatcherPriority aPriority, string aMethodName = "")
		{
			// This name and aMethodName go to LogInvokeError, so each log entry names the helper
			// and, when given, the caller.
			string _InvokeName = "InvokeHelper1.BeginInvokeOnCheck";
			try
			{
				DispatcherObject dispatcherObject = aControl;
				// A null control falls back to Application.Current, whose dispatcher belongs to
				// the thread that created the application.
				if (dispatcherObject == null)
				{
					dispatcherObject = Application.Current;
				}
				if (dispatcherObject != null)
				{
					if (dispatcherObject.Dispatcher.CheckAccess())
					{
						aAction();
					}
					else
					{
						dispatcherObject.Dispatcher.BeginInvoke(new Action(delegate
						{
		                                // The try sits inside the queued delegate because the
		                                // action runs later on the dispatcher thread, outside the
		                                // outer try. Without it, an exception would surface
		                                // through the dispatcher instead of being logged.
		                                try
		                                {
		                                    aAction.Invoke();
		                                }
		                                catch (Exception ex)
		                                {
		                                    LogInvokeError(ex, _InvokeName, aMethodName);
		                                }
						}), aPriority);
					}
				}
				else
				{
					// With no dispatcher to target, the action runs synchronously on the calling
					// thread.
					aAction();
				}
			}
			catch (Exception ex)
			{
				// This catches failures of the dispatch call itself and of inline runs of aAction,
				// logging them under the same names so they do not propagate to the caller.
				LogInvokeError(ex, _InvokeName, aMethodName);
			}
		}

		/// <summary>
		/// Unlike BeginInvokeOnCheck, this always queues when a dispatcher exists, even from the
		/// dispatcher's own thread. The action therefore runs after the current work item, and this
		/// method returns before it runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void BeginInvoke(DispatcherObject aControl, Action aAction, DispatcherPriority aPriority = DispatcherPriority.Normal, string aMethodName = "")
		{
			string _InvokeName = "InvokeHelper1.BeginInvoke";
			try
			{
				DispatcherObject dispatcherObject = aControl;
				if (dispatcherObject == null)
				{
					dispatcherObject = Application.Current;
				}
				if (dispatcherObject != null)
				{
					dispatcherObject.Dispatcher.BeginInvoke(new Action(delegate
					{
	                                try
	                                {
	                                    aAction.Invoke();
	                                }
	                                catch (Exception ex)
	                                {
	                                    LogInvokeError(ex, _InvokeName, aMethodName);
	                                }
					}), aPriority);
				}
				else
				{
					aAction();
				}
			}
			catch (Exception ex)
			{
				LogInvokeError(ex, _InvokeName, aMethodName);
			}
		}

		/// <summary>
		/// Same flow as the prioritised overload above, but the queued action uses BeginInvoke's
		/// default priority.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void BeginInvokeOnCheck(DispatcherObject aControl, Action aAction, string aMethodName = "")
		{
			string _InvokeName = "InvokeHelper1.BeginInvokeOnCheck";
			try
			{
				DispatcherObject dispatcherObject = aControl;
				if (dispatcherObject == null)
				{
					dispatcherObject = Application.Current;
				}
				if (dispatcherObject != null)
				{
					if (dispatcherObject.Dispatcher.CheckAccess())
					{
						aAction();
					}
					else
					{
						dispatcherObject.Dispatcher.BeginInvoke(new Action(delegate
						{
		                                try
		                                {
		                                    aAction.Invoke();
		                                }
		                                catch (Exception ex)
		                                {
		                                    LogInvokeError(ex, _InvokeName, aMethodName);
		                                }
						}));
					}
				}
				else
				{
					aAction();
				}
			}
			catch (Exception ex)
			{
				LogInvokeError(ex, _InvokeName, aMethodName);
			}
		}

		/// <summary>
		/// Blocks the calling thread until the action has run on the dispatcher thread, unless the
		/// caller already has access, in which case it runs inline. aTimeOut is in milliseconds,
		/// and 0 means wait with no limit.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InvokeOnCheck(DispatcherObject aControl, Action aAction, DispatcherPriority aPriority, string aMethodName = "", int aTimeOut = 0)
		{
			string _InvokeName = "InvokeHelper1.InvokeOnCheck";
			try
			{
				DispatcherObject dispatcherObject = aControl;
				if (dispatcherObject == null)
				{
					dispatcherObject = Application.Current;
				}
				if (dispatcherObject != null)
				{
					if (dispatcherObject.Dispatcher.CheckAccess())
					{
						aAction();
					}
					else if (aTimeOut != 0)
					{
						// With aTimeOut = 1500, the TimeSpan below is 1.5 seconds. If the
						// dispatcher has not finished the action by then, this call stops waiting
						// and returns, so the action may not have completed.
						dispatcherObject.Dispatcher.Invoke(new Action(delegate
						{
		                                try
		                                {
		                                    aAction.Invoke();
		                                }
		                                catch (Exception ex)
		                                {
		                                    LogInvokeError(ex, _InvokeName, aMethodName);
		                                }
						}), new TimeSpan(0, 0, 0, 0, aTimeOut), aPriority);
					}
					else
					{
						// Passing only the delegate and priority selects the Invoke overload with
						// no time limit.
						dispatcherObject.Dispatcher.Invoke(delegate
						{
		                                try
		                                {
		                                    aAction.Invoke();
		                                }
		                                catch (Exception ex)
		                                {
		                                    LogInvokeError(ex, _InvokeName, aMethodName);
		                                }
						}, aPriority);
					}
				}
				else
				{
					aAction();
				}
			}
			catch (Exception ex)
			{
				LogInvokeError(ex, _InvokeName, aMethodName);
			}
		}

		/// <summary>
		/// Unlike InvokeOnCheck there is no CheckAccess test, so even a call from the dispatcher's
		/// own thread goes through Dispatcher.Invoke. The timeout rules are the same: milliseconds,
		/// with 0 meaning no limit.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Invoke(DispatcherObject aControl, Action aAction, DispatcherPriority aPriority, string aMethodName = "", int aTimeOut = 0)
		{
			string _InvokeName = "InvokeHelper1.Invoke";
			try
			{
				DispatcherObject dispatcherObject = aControl;
				if (dispatcherObject == null)
				{
					dispatcherObject = Application.Current;
				}
				if (dispatcherObject != null)
				{
					if (aTimeOut != 0)
					{
						dispatcherObject.Dispatcher.Invoke(new Action(delegate
						{
	                                    try
	                                    {
	                                        aAction.Invoke();
	                                    }
	                                    catch (Exception ex)
	                                    {
	                                        LogInvokeError(ex, _InvokeName, aMethodName);
	                                    }
						}), new TimeSpan(0, 0, 0, 0, aTimeOut), aPriority);
					}
					else
					{
                        dispatcherObject.Dispatcher.Invoke(delegate
                        {
	                                    try
	                                    {
	                                        aAction.Invoke();
	                                    }
	                                    catch (Exception ex)
	                                    {
	                                        LogInvokeError(ex, _InvokeName, aMethodName);
	                                    }
						}, aPriority);
					}
				}
				else
				{
					aAction();
				}
			}
			catch (Exception ex)
			{
				LogInvokeError(ex, _InvokeName, aMethodName);
			}
		}

		/// <summary>
		/// Same as the prioritised InvokeOnCheck, but both Invoke calls use the dispatcher's
		/// default priority.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InvokeOnCheck(DispatcherObject aControl, Action aAction, string aMethodName = "", int aTimeOut = 0)
		{
			string _InvokeName = "InvokeHelper1.InvokeOnCheck";
			try
			{
				DispatcherObject dispatcherObject = aControl;
				if (dispatcherObject == null)
				{
					dispatcherObject = Application.Current;
				}
				if (dispatcherObject != null)
				{
					if (dispatcherObject.Dispatcher.CheckAccess())
					{
						aAction();
					}
					else if (aTimeOut != 0)
					{
						dispatcherObject.Dispatcher.Invoke(new Action(delegate
						{
                                try
                                {
                                    aAction.Invoke();
                                }
                                catch (Exception ex)
                                {
                                    LogInvokeError(ex, _InvokeName, aMethodName);
                                }
						}), new TimeSpan(0, 0, 0, 0, aTimeOut));
					}
					else
					{
						dispatcherObject.Dispatcher.Invoke(delegate
						{
	                                try
	                                {
	                                    aAction.Invoke();
	                                }
	                                catch (Exception ex)
	                                {
	                                    LogInvokeError(ex, _InvokeName, aMethodName);
	                                }
						});
					}
				}
				else
				{
					aAction();
				}
			}
			catch (Exception ex)
			{
				LogInvokeError(ex, _InvokeName, aMethodName);
			}
		}

		/// <summary>
		/// Counterpart of the prioritised Invoke that leaves the priority to the dispatcher's
		/// default. It never checks access before marshalling.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Invoke(DispatcherObject aControl, Action aAction, string aMethodName = "", int aTimeOut = 0)
		{
			string _InvokeName = "InvokeHelper1.Invoke";
			try
			{
				DispatcherObject dispatcherObject = aControl;
				if (dispatcherObject == null)
				{
					dispatcherObject = Application.Current;
				}
				if (dispatcherObject != null)
				{
					if (aTimeOut != 0)
					{
						dispatcherObject.Dispatcher.Invoke(new Action(delegate
						{
                                try
                                {
                                    aAction.Invoke();
                                }
                                catch (Exception ex)
                                {
                                    LogInvokeError(ex, _InvokeName, aMethodName);
                                }
						}), new TimeSpan(0, 0, 0, 0, aTimeOut));
					}
					else
					{
						dispatcherObject.Dispatcher.Invoke(delegate
						{
                                try
                                {
                                    aAction.Invoke();
                                }
                                catch (Exception ex)
                                {
                                    LogInvokeError(ex, _InvokeName, aMethodName);
                                }
						});
					}
				}
				else
				{
					aAction();
				}
			}
			catch (Exception ex)
			{
				LogInvokeError(ex, _InvokeName, aMethodName);
			}
		}

		/// <summary>
		/// Writes one error entry carrying the exception. When the caller supplied aMethodName, it
		/// is appended to the helper name so the entry identifies both.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void LogInvokeError(Exception ex, string _InvokeName, string aMethodName)
		{
			// A null or empty aMethodName logs only the helper name, for example
			// "InvokeHelper1.Invoke".
			if (!string.IsNullOrEmpty(aMethodName))
			{
				LogContext.GetLogParent().Print.Error(_InvokeName + "\u0000" + aMethodName, ex);
				return;
			}
			LogContext.GetLogParent().Print.Error(_InvokeName, ex);
		}
	}
}
