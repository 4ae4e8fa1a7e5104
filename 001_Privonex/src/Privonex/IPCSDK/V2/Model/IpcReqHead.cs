/*
 * Serializable request header identifying the process that sent the request.
 */
using System;

namespace Privonex.IPCSDK.V2.Model
{
    [Serializable]
    public class IpcReqHead
    {
        /// <summary>
        /// 请求进程ID
        /// </summary>
        public int Pid { get; set; }
    }
}
