/*
 * Serializable request header that the IPC handler delegates receive as their first argument.
 */
using System;

namespace Privonex.IPC.SDK.Model
{
    [Serializable]
    public class IpcReqHead
    {
        /// <summary>
        /// 当前ProcessId
        /// </summary>
        public int Pid { get; set; }
    }
}
