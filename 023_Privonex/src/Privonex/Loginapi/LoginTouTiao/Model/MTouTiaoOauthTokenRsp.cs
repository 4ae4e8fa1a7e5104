using Privonex.toutiaoapi.Api;
using Privonex.Loginapi.LoginTouTiao.TouTiaoApi;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Privonex.Loginapi.LoginTouTiao.Model
{
    /// <summary>
    /// Parsed from the redirect service's JSON reply; only a non-empty access_token is checked.
    /// login_status is also set locally to UserCancel or Fail when polling yields no token.
    /// NotifyOauthUrl passes login_status through unchanged, so the reply itself must carry Success
    /// for account loading to run.
    /// </summary>
    [Serializable]
    public class MTouTiaoOauthTokenRsp
    {
        /// <summary>
        /// app_id，应用唯一标识
        /// </summary>
        public string appKey { get; set; }
        /// <summary>
        /// 授权code有效期为10分钟，只能用来换一次access_token，如果重复使用，会返回错误码40100，授权code过期，请回到官网重新授权。
        /// 取值：唯一字符串
        /// 示例：8e1ce03b09e27b27bdde929d0ce741b2cf091c4f
        /// </summary>
        public string state { get; set; } = string.Empty;
        /// <summary>
        /// 登录的广告账号ID
        /// </summary>
        public long advertiser_id { get; set; }
        /// <summary>
        /// 登录的账户名称
        /// </summary>
        public string advertiser_name { get; set; }
        /// <summary>
        /// 访问凭证access token，aceess_token依照权限可访问相应范围内的数据。
        /// 取值：唯一字符串
        /// 示例：de16bd209e159cccb2217f735c262600-1
        /// </summary>
        public string access_token { get; set; }
        /// <summary>
        /// 刷新token
        /// </summary>
        public string refresh_token { get; set; }
        /// <summary>
        /// 账户内广告账户，最大100条
        /// </summary>
        public List<AdvertiserItem> ads { get; set; }
        /// <summary>
        /// 错误码
        /// </summary>
        public long error { get; set; }
        /// <summary>
        /// 登录状态
        /// </summary>
        public EUserLoginStatus login_status { get; set; }
    }
}
