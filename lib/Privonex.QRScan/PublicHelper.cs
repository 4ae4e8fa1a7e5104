using System;
using System.Windows.Threading;

namespace Privonex.QRScan
{
    /// <summary>
    /// UI-thread helpers of the maker's QR-scan library (only what the callers use).
    /// </summary>
    public class PublicHelper
    {
        /// <summary>
        /// Runs the action on the object's UI thread and waits for it; on that thread it runs at once.
        /// </summary>
        public static void InvokeEx(DispatcherObject aOwner, Action aAction)
        {
            if (aOwner.Dispatcher.CheckAccess())
                aAction();
            else
                aOwner.Dispatcher.Invoke(aAction);
        }
    }
}
