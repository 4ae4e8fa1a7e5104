/*
 * Plain data holder for a token response, with the same error, account and token fields plus a
 * login status.
 */
using Privonex.Loginapi.MyEnum;
using System;


namespace Privonex.Loginapi.LoginTencent.Model
{
    [Serializable]
    public class MTencentOauthTokenRsp
    {
        public long error_code { get; set; }

        public string error { get; set; }

        public long account_uin { get; set; }

        public long account_id { get; set; }

        public string access_token { get; set; }

        /// <summary>
        /// This is a public field, not a property like the other members.
        /// </summary>
        public EUserLoginStatus login_status;
    }
}
