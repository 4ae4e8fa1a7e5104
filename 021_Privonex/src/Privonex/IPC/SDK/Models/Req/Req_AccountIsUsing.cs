using System;
using Privonex.MainSDK;
using Jw.Common;

namespace Privonex.IPC.SDK.Models.Req
{
    /// <summary>
    ///  判断某账号是否已被其他游戏在使用
    /// </summary>
    [Serializable]
    public class Req_AccountIsUsing
    {
        /// <summary>
        /// 平台类型
        /// </summary>
        public EPlatform Platform { get; set; }

        /// <summary>
        /// 账户ID 
        /// </summary>
        public long AccID { get; set; }
    }
}
