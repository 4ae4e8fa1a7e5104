/*
 * Pairs a wait handle with a status string, both exposed through settable properties so callers
 * can replace either one.
 */
using System.Threading;

using NamedPipeWrapper;
using log4net;

namespace App.Synchronization
{
    internal class ReadySignal
    {
        private ManualResetEvent reqEvent;
        private string rspMsg;

        /// <summary>
        /// The event starts unsignaled, so any wait on Signal blocks until something sets it.
        /// </summary>
        internal ReadySignal()
        {
            Signal = new ManualResetEvent(false);
            StatusText = string.Empty;
        }

        internal ManualResetEvent Signal
        {
            get { return reqEvent; }
            set { reqEvent = value; }
        }

        internal string StatusText
        {
            get { return rspMsg; }
            set { rspMsg = value; }
        }
    }
}
