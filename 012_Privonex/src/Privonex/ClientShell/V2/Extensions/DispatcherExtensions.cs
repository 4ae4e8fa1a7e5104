using System;
using System.Windows.Threading;
using DispatcherHelpers;

namespace Privonex.ClientShell.V2.Extensions
{
    internal static class DispatcherExtensions
    {
        /// <summary>
        /// Queues the work on the object's UI thread and returns at once.
        /// </summary>
        internal static void RunOnUiThread(this DispatcherObject aOwner, Action aAction)
        {
            DispatcherHelper.BeginInvoke(aOwner, aAction, nameof(RunOnUiThread), 0);
        }
    }
}
