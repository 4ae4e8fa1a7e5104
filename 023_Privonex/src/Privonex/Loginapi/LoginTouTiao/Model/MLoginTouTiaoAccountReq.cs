/*
 * Holds the data for one advertiser login request: credentials, whether the advertiser can be
 * switched, a relogin flag and a callback that turns the login response into a LoginApiResult. The
 * session key and auto-login flag are private and reached only through internal getter and setter
 * pairs. Clone builds a new request carrying every one of these values.
 */
using Privonex.Loginapi.Model;
using System;

namespace Privonex.Loginapi.LoginTouTiao.Model
{
    /// <summary>
    /// 登录请求数据模型
    /// </summary>
    public class MLoginTouTiaoAccountReq
    {
        private string sessionKey;

        private bool isAutoLogin;

        /// <summary>
        /// 广告主用户名。
        /// </summary>
        public string AdvertiserName { get; set; }

        /// <summary>
        /// 广告主密码
        /// </summary>
        public string AdvertiserPassword { get; set; }

        /// <summary>
        /// 是否可切换广告主
        /// </summary>
        public bool CanChangeAdvertiser { get; set; }

        /// <summary>
        /// This is a public field, not a property; it may be null, and Clone copies the same
        /// delegate reference.
        /// </summary>
        public System.Func<MLoginTouTiaoAccountRsp, LoginApiResult> LoginedCallback;

        public MLoginTouTiaoAccountReq()
        {
            // This defaults to true; an object initializer or Clone can overwrite it after
            // construction.
            CanChangeAdvertiser=true;
        }

        internal string GetLoginLabel()
        {
            return ResourceStrings.StringTable.nNosmmJlj7(5292);
        }

        internal string GetSessionKey()
        {
            return sessionKey;
        }

        internal void SetSessionKey(string value)
        {
            sessionKey = value;
        }

        internal bool GetIsAutoLogin()
        {
            return isAutoLogin;
        }

        internal void SetIsAutoLogin(bool value)
        {
            isAutoLogin = value;
        }

        public bool IsRelogin { get; set; }
        internal MLoginTouTiaoAccountReq Clone()
        {
            var result = new MLoginTouTiaoAccountReq()
            {
                AdvertiserName = this.AdvertiserName,
                AdvertiserPassword = this.AdvertiserPassword,
                CanChangeAdvertiser = this.CanChangeAdvertiser
            };
            // The copy takes its session key and auto-login flag through the internal setters,
            // after the initializer has run.
            result.SetSessionKey(this.GetSessionKey());
            result.SetIsAutoLogin(this.GetIsAutoLogin());
            result.IsRelogin = this.IsRelogin;
            result.LoginedCallback = this.LoginedCallback;
            return result;
        }
    }
}
