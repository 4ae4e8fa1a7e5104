/*
 * Serializable IPC message holding a process id, a type, a request id, a data string and a reply
 * flag.
 */
using Privonex.IPC.Core.MyEnums;
using System;

namespace Privonex.IPC.Core.Models
{
    [Serializable]
    public class IpcMessage
    {
        public IpcMessage()
        {
            // Each new message gets a fresh Guid as its request id and defaults to waiting for a
            // return.
            Rid = Guid.NewGuid().ToString();
            WaitReturn = true;
        }

        public int PID { get; set; }

        public EIpcMessageType MessageType { get; set; }

        public bool WaitReturn { get; set; }

        public string Rid { get; set; }

        public string Data { get; set; }
    }
}
