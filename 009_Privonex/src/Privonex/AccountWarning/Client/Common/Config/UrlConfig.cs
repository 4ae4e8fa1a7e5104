/*
 * Supplies the web addresses the client opens. Fixed links, such as the group and tutorial pages,
 * are returned as literals. Account-site pages and the partner dashboard go through
 * AppendSsoParams, which wraps the target in a sign-on address carrying the session token when a
 * session and a non-Leader current user exist, and otherwise returns the plain target. Each
 * property is evaluated on read, so the result reflects the session and user at the moment of that
 * call.
 */
using Privonex.AccountWarning.Client.Manager;
using Privonex.MainSDK.V2.Common;
using AppLogging;
using Pro.Common;
using System;

namespace Privonex.AccountWarning.Client.Common.Config
{
    /// <summary>
    /// Url地址配制
    /// </summary>
    public class UrlConfig
    {
        /// <summary>
        /// Every account-site link appends a relative page to this value, and the same value is
        /// passed as the sign-on host, so it needs its trailing slash.
        /// </summary>
        private static string BaseUrl = "https://account.vendor.example/";
        /// <summary>
        /// 青源官网
        /// </summary>
        public static string ProductHomepage
        {
            get
            {
                var url = BaseUrl + "buy/59.jspx";
                return AppendSsoParams(BaseUrl, url);
            }
        }
        /// <summary>
        /// 青源更新记录
        /// </summary>
        public static string ProductUpdateLog
        {
            get
            {
                var url = BaseUrl + "buy/74.jspx";
                return AppendSsoParams(BaseUrl, url);
            }
        }
        /// <summary>
        /// QQ群2
        /// </summary>
        public static string QQGroup2
        {
            get
            {
                return "https://jq.qq.com/?_wv=1027&k=GROUP2_KEY";
            }
        }
        /// <summary>
        /// QQ群1
        /// </summary>
        public static string QQGroup1
        {
            get
            {
                return "https://jq.qq.com/?_wv=1027&k=GROUP1_KEY";
            }
        }
        /// <summary>
        /// 在线客服
        /// </summary>
        public static string OnlineSupport
        {
            get
            {
                return "https://jq.qq.com/?_wv=1027&k=SUPPORT_GROUP_KEY";
            }
        }

        /// <summary>
        /// 神马教程和素材
        /// </summary>
        public static string VelsalixOfficial
        {
            get
            {
                return "https://share.tutorials.example/a/vk978588486";
            }
        }

        /// <summary>
        /// 百度教程和素材
        /// </summary>
        public static string BaiduOfficial
        {
            get
            {
                return "https://share.tutorials.example/a/vk437402233";
            }
        }
        /// <summary>
        /// 点睛教程和素材
        /// </summary>
        public static string DianjingOfficial
        {
            get
            {
                return "https://share.tutorials.example/r/rvref3794";
            }
        }

        /// <summary>
        /// 搜狗教程和素材
        /// </summary>
        public static string SogouOfficial
        {
            get
            {
                return "https://share.tutorials.example/a/vk663114761";
            }
        }
        /// <summary>
        /// 用户协议
        /// </summary>
        public static string Agreement
        {
            get
            {
                var url = BaseUrl + "about/256.jspx";
                return AppendSsoParams(BaseUrl, url);
            }
        }

        /// <summary>
        /// 商城
        /// </summary>
        public static string Mall
        {
            get
            {
                var url = BaseUrl + "mall.jspx";
                return AppendSsoParams(BaseUrl, url);
            }
        }
        /// <summary>
        /// 首页
        /// </summary>
        public static string HomePage
        {
            get
            {
                var url = BaseUrl;
                return AppendSsoParams(BaseUrl, url);
            }
        }
        /// <summary>
        /// 露卡主页
        /// </summary>
        public static string Looka
        {
            get
            {
                var url = "https://looka.partner.example/member/dashboard";
                // Unlike the other pages, the sign-on prefix here is the partner's own host rather
                // than BaseUrl, so the hand-off happens on that site.
                return AppendSsoParams("https://looka.partner.example/", url);
            }
        }
        /// <summary>
        /// 雪女主页
        /// </summary>
        public static string Xue
        {
            get
            {
                var url = BaseUrl + "member/dashboard";
                return AppendSsoParams(BaseUrl, url);
            }
        }

        /// <summary>
        /// 添加非必须参数
        /// </summary>
        /// <param name="baseUrl"></param>
        /// <param name="backUrl"></param>
        /// <returns></returns>
        private static string AppendSsoParams(string baseUrl, string backUrl)
        {
            // Any failure while building the sign-on form is logged and the caller still gets the
            // unwrapped target, so reading a link property does not throw from here.
            try
            {
                var session = ApiConfigSet.GetSession();
                if (session == null)
                {
                    return backUrl;
                }
                // Leader identities get the plain address, and the null-user check keeps the Uid
                // read below from failing.
                if (UserManager.IdentityType == Domain.Enums.EIdentityType.Leader || UserManager.CurrrentUser == null)
                {
                    return backUrl;
                }
                // The payload is a small JSON object holding the session's access token, its
                // session ID and the user's Uid under the key username, and it is Base64-encoded
                // before being placed in the path.
                var data1 = string.Format(@"{{""token"":""{0}"",""session"":""{1}"",""username"":""{2}""}}", session.Accesstoken, session.SessionID, UserManager.CurrrentUser.Uid);
                data1 = MyTools.ToBase64String(data1);
                var time = MyTools.GetDatatimeToJavaCalendarTimeInMillis(DateTime.Now);
                var back = backUrl;
                // The result is baseUrl followed by
                // safe-hcode//{payload}//{time}?sso_url_back={target}, where the time is the
                // current clock converted by MyTools and the target is appended as is, without URL
                // encoding.
                return string.Format(baseUrl + @"safe-hcode//{0}//{1}?sso_url_back={2}", data1, time, back);
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("添加支付参数加错误,", e);
                return backUrl;
            }
        }
    }
}
