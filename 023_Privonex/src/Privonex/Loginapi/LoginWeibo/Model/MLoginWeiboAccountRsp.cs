/*
 * Holds the outcome of a Weibo account login: the app key, the selected advertiser, its tokens and
 * the available advertisers, plus the owning window, a relogin flag and the child accounts already
 * in use.
 */
using Privonex.Loginapi.LoginWeibo.WeiboApi;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Privonex.Loginapi.LoginWeibo.Model
{
    [Serializable]
    public class MLoginWeiboAccountRsp
    {
        #region 序列化，微博向外传递的数据
        public string appKey { get; set; }
        public long advertiser_id { get; set; }
        public string advertiser_name { get; set; }
        public string access_token { get; set; }
        /// <summary>
        /// Internal, unlike the other token fields, so only code in this assembly can read or set
        /// it.
        /// </summary>
        internal string refresh_token { get; set; }
        public List<AdvertiserItem> Advertisers { get; set; }
        #endregion
        public Window Owner { get; set; }
        public bool IsRelogin { get; set; }
        public List<AdvertiserItem> UsedChildrenAccounts { get; set; }

        public MLoginWeiboAccountRsp()
        {
        }
    }
}
