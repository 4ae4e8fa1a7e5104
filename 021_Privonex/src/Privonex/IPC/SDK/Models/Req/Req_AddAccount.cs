using System;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.IPC.SDK.Models.Req
{
    /// <summary>
    /// 游戏客户端新增账号
    /// </summary>
    [Serializable]
    public class Req_AddAccount
    {
        /// <summary>
        /// 新增的账户
        /// </summary>
        public ResAccList Account { get; set; }
    }
}
