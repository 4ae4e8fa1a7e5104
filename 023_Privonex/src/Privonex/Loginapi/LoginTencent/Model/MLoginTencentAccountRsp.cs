/*
 * Plain data holder for an account response: error code and message, two account numbers, an
 * access token, an owning WPF window, a relogin flag and two advertiser-item lists.
 */
using Privonex.Loginapi.LoginTencent.TencentApi;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;


namespace Privonex.Loginapi.LoginTencent.Model
{
    [Serializable]
    public class MLoginTencentAccountRsp
    {
        public long error_code { get; set; }

        public string error { get; set; }

        public long account_uin { get; set; }

        public long account_id { get; set; }

        public string access_token { get; set; }

        public Window Owner { get; set; }

        public bool IsRelogin { get; set; }

        /// <summary>
        /// Neither list is initialised here, so both stay null until a caller assigns them.
        /// </summary>
        public List<AccountAdvertiserItem> ChildrenAccounts { get; set; }

        // 已使用账户
        public List<AccountAdvertiserItem> UsedChildrenAccounts { get; set; }
    }
}
