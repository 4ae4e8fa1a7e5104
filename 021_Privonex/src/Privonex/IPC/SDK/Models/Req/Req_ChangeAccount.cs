using System;
using Privonex.MainSDK;

namespace Privonex.IPC.SDK.Models.Req
{
    /// <summary>
    ///  游戏切换账号
    /// </summary>
    [Serializable]
    public class Req_ChangeAccount
    {
        /// <summary>
        /// 账号名字  
        /// </summary>
        public string AccName { get; set; }

        /// <summary>
        /// 平台账户ID  
        /// </summary>
        public long AccID { get; set; }

        /// <summary>
        /// 每个账户助手确定的唯一字符串
        /// </summary>
        public string AppUnique { get; set; }
    }
}
