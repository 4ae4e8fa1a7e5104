using System;
using System.Collections.Generic;
using Privonex.MainSDK;
using Jw.Common;

namespace Privonex.IPC.SDK.Models.Req
{
    /// <summary>
    /// 删除（或批量删除）账户
    /// </summary>
    [Serializable]
    public class Req_DeleteAccount
    {
        /// <summary>
        /// 平台类型
        /// </summary>
        public EPlatform Platform { get; set; }

        /// <summary>
        /// 删除的账户的ID集合
        /// </summary>
        public List<long> AccIds { get; set; }
    }
}
