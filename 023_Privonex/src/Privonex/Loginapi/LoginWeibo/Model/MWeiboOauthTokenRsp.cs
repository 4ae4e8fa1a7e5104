/*
 * Holds a Weibo OAuth token response whose snake_case fields are named after the Weibo API's
 * fields, plus an error code and a login status; the constructor starts state as empty rather than
 * null.
 */
using Privonex.Loginapi.LoginWeibo.WeiboApi;
using Privonex.Loginapi.MyEnum;
using System;
using System.Collections.Generic;

namespace Privonex.Loginapi.LoginWeibo.Model
{
    [Serializable]
    public class MWeiboOauthTokenRsp
    {
        #region 返回给regin的数据，这几个对象的命名约束微博的 API
        public string appKey { get; set; }
        public string state { get; set; }
        public long advertiser_id { get; set; }
        public string advertiser_name { get; set; }
        public string access_token { get; set; }
        public string refresh_token { get; set; }
        #endregion
        /// <summary>
        /// A list of advertisers, kept apart from the single advertiser_id and advertiser_name
        /// above.
        /// </summary>
        public List<AdvertiserItem> Ads { get; set; }
        public long error { get; set; }
        public EUserLoginStatus login_status { get; set; }

        public MWeiboOauthTokenRsp()
        {
            state = string.Empty;
        }
    }
}
