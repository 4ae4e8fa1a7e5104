/*
 * Response model answering whether the account in Req_AccountIsUsing is already in use.
 */
using System;

namespace Privonex.IPC.SDK.Models.Res
{
    [Serializable]
    public class Res_AccountIsUsing
    {
        /// <summary>
        /// 账号是否在使用
        /// </summary>
        public bool IsUsing { get; set; }
    }
}
