using System;
using System.Collections.Generic;
using Privonex.MainSDK;
using Privonex.MainSDK.V2.MyModels.User;
using Jw.Common;

namespace Privonex.IPC.SDK.Models.Req
{
    /// <summary>
    /// 另一个窗口登录后的账号传给游戏主窗口
    /// </summary>
    [Serializable]
    public class Req_AddAgentAccount
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string ParName { get; set; }
        /// <summary>
        /// pwd
        /// </summary>
        public string ParLoginPwd { get; set; }
        /// <summary>
        /// 平台类型
        /// </summary>
        public EPlatform Platform { get; set; }
        /// <summary>
        /// 所有账号
        /// </summary>
        public List<ResAccList> AccountList { get; set; }
    }
}
