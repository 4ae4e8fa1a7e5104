using System;
using System.Windows;
using System.Windows.Threading;
using log4net;

namespace Jw.Control
{
    /// <summary>
    /// Runs actions on a control's UI thread (the application's when the control is null). An exception of the
    /// action is logged with the caller's name, never thrown to the caller.
    /// </summary>
    public static class InvokeHelper
    {
        /// <summary>Runs the action on the dispatcher and waits for it.</summary>
        public static void Invoke(DispatcherObject aControl, Action aAction, string aMethodName = "")
        {
            Run("Invoke", aControl, aAction, aMethodName, d => d.Invoke(Guard("Invoke", aAction, aMethodName)));
        }

        /// <summary>Runs the action inline when already on the dispatcher thread, else as <see cref="Invoke"/>.</summary>
        public static void InvokeOnCheck(this DispatcherObject aControl, Action aAction, string aMethodName = "")
        {
            Run("InvokeOnCheck", aControl, aAction, aMethodName, d =>
            {
                if (d.CheckAccess()) aAction();
                else d.Invoke(Guard("InvokeOnCheck", aAction, aMethodName));
            });
        }

        private static void Run(string aInvokeName, DispatcherObject aControl, Action aAction, string aMethodName, Action<Dispatcher> aOnDispatcher)
        {
            try
            {
                var _Object = aControl ?? Application.Current;
                if (_Object != null) aOnDispatcher(_Object.Dispatcher);
                else aAction();
            }
            catch (Exception ex)
            {
                Error(ex, aInvokeName, aMethodName);
            }
        }

        private static Action Guard(string aInvokeName, Action aAction, string aMethodName)
        {
            return () =>
            {
                try { aAction(); }
                catch (Exception ex) { Error(ex, aInvokeName, aMethodName); }
            };
        }

        private static void Error(Exception aEx, string aInvokeName, string aMethodName)
        {
            LogManager.GetLogger("InvokeHelper").Error(aInvokeName + " " + aMethodName, aEx);
        }
    }
}
