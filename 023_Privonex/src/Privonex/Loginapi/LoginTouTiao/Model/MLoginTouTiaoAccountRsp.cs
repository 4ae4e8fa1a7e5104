using Privonex.toutiaoapi.Api;
using Privonex.Loginapi.LoginTouTiao.TouTiaoApi;
using Privonex.Loginapi.MyEnum;
using Microsoft.Windows.Shell;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Privonex.Loginapi.LoginTouTiao.Model
{
    /// <summary>
    /// Result of one authorization, handed to LoginedCallback and returned as the login body.
    /// Advertisers is the same list object as the token reply's ads, and its items' childs are
    /// filled in place. Owner is the calling window, set before the callback runs.
    /// </summary>
    [Serializable]
    public class MLoginTouTiaoAccountRsp
    {
        /// <summary>
        /// app_id，应用唯一标识
        /// </summary>
        public string appKey { get; set; }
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
        public List<AdvertiserItem> Advertisers { get; set; }
        /// <summary>
        /// 强制指定弹窗父窗口
        /// </summary>
        public Window Owner { get; set; }
        /// <summary>
        /// 是否是重新登录
        /// </summary>
        public bool IsRelogin { get; set; }
        /// <summary>
        /// 已经使用过的账户信息
        /// </summary>
        public List<AdvertiserPublicInfoItem> UsedChildrenAccounts { get; set; }
    }
}
