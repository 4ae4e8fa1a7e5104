/*
 * Builds the VIP homepage address, adding signed-in session data when it exists. VipHomepage
 * passes the shop page and the VIP page to parseUrl. When there is no session, no user or only a
 * guest, or an exception occurs, parseUrl returns the plain VIP page. Otherwise it encodes token,
 * session ID and uid as Base64 JSON. It then appends that, the current time in milliseconds and
 * the VIP page as backUrl to the shop address.
 */
using Privonex.Compete.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Common;
using Logging;
using Pro.Common;
using System;

namespace Privonex.Compete.Client.Common {
    /// <summary>
    /// 链接配置
    /// </summary>
    public class UrlConfig {
        /// <summary>
        /// 基础请求链接
        /// </summary>
        private static string baseUrl = "http://portal.example/seat-pc-apply" + "pages/main/shop3.html?layout=close";
        /// <summary>
        /// 基础请求链接
        /// </summary>
        public static string VipHomepage {
            get {
                string tempUrl = "http://portal.example/seat-pc-apply" + "pages/main/page5.html?layout=close";
                return parseUrl(baseUrl, tempUrl);
            }
        }
        /// <summary>
        /// 解析链接
        /// </summary>
        /// <param name="baseUrl"></param>
        /// <param name="tempUrl"></param>
        /// <returns></returns>
        private static string parseUrl(string baseUrl, string tempUrl) {
            try {
                ResSession tSession = ApiConfigSet.GetSession();
                if (tSession == null) {
                    return tempUrl;
                }
                if (AppGlobal.CurrentUser == null || AppGlobal.CurrentUser.IsGuest) {
                    return tempUrl;
                }
                // Doubled braces produce literal braces. For example, token "abc", session 5 and
                // uid 7 give {"token":"abc","userid":5,"uid":7}. The session ID is sent under the
                // key "userid".
                string tJson = string.Format("{{\"token\":\"{0}\",\"userid\":{1},\"uid\":{2}}}", tSession.Accesstoken, tSession.SessionID, AppGlobal.CurrentUser.Uid);
                tJson = tJson.ToBase64String();
                // The time is the current moment converted by MyTools into Java-style epoch
                // milliseconds.
                long t = MyTools.GetDatatimeToJavaCalendarTimeInMillis(DateTime.Now);
                string tBackTempUrl = tempUrl;
                return string.Format(baseUrl + "shangcheng/#/pages/homepage/homepage?param={0}&time={1}&backUrl={2}", tJson, t, tBackTempUrl);
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("parseUrl", ex);
                return tempUrl;
            }
        }
    }
}
