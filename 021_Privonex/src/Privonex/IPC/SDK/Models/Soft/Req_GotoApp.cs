using System;
using Privonex.MainSDK.V2;
using Jw.Common;

namespace Privonex.IPC.SDK.Models.Soft
{
    /// <summary>
    /// Request payload asking the peer to switch to the given product for this account; ExtendData
    /// is passed along unchanged as a string.
    /// </summary>
    [Serializable]
    public class Req_GotoApp
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        public EProduct ProductID { get; set; }
        /// <summary>
        /// 账号ID
        /// </summary>
        public long AccID { get; set; }
        /// <summary>
        /// 扩展数据
        /// </summary>
        public string ExtendData { get; set; }
    }
}
