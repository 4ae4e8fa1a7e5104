/*
 * Serializable connection record for an IPC client: a pipe Guid string, a process id and a receive
 * pipe name.
 */
using System;

namespace Privonex.IPC.Core.Models
{
    [Serializable]
    public class IpcClientConnInfo
    {
        /// <summary>
        /// 唯一Guid标识
        /// </summary>
        public string PipeGuid { get; set; }

        public int Pid { get; set; }

        public string ReceivePipeName { get; set; }
    }
}
