using System;

namespace Privonex.IPC.SDK.Models.Req
{
    /// <summary>
    /// Reports whether the scene named by Handle finished loading successfully.
    /// </summary>
    [Serializable]
    public class Req_LoadComplete
    {
        /// <summary>
        /// 场景句柄 
        /// </summary>
        public string Handle { get; set; }

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Result { get; set; }
    }
}
