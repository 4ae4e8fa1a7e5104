/*
 * Envelope exchanged over the pipe: the action name, a JSON payload, the send time and the id of
 * the creating process.
 */
using Privonex.IPC.Core.Models;
using System;

namespace Privonex.IPC.SDK.Models
{
    [Serializable]
    public class IpcSdkRequest
    {
        /// <summary>
        /// Each new instance starts with the id of the process that constructs it.
        /// </summary>
        public IpcSdkRequest()
        {
            Pid = System.Diagnostics.Process.GetCurrentProcess().Id;
        }

        public DateTime Timestamp { get; set; }
        public int Pid { get; set; }

        public string ActionName { get; set; }

        /// <summary>
        /// JSON text of the sent value, or an empty string when no value was given.
        /// </summary>
        public string Data { get; set; }


     
    }
}
