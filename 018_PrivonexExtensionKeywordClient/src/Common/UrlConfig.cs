/*
 * Builds the VIP homepage address. When a session exists and the current user is not a guest, the
 * page path is wrapped with a base URL, Base64-encoded credentials and a millisecond timestamp.
 * With no session, a guest or missing user, or any exception, the bare page path is returned
 * unchanged.
 */
using System;
using Privonex.ExtensionKeyword.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Common;
using Pro.Common;
namespace Privonex.ExtensionKeyword.Client.Common
{
    /// <summary>
    /// 网站地址格式化
    /// </summary>
    public class UrlConfig
    {
        /// <summary>
        /// This is the base prefix that the formatted query text is appended to in FormatUrl.
        /// </summary>
        private static string MURL = "https://vip.example/";

        /// <summary>
        /// VIP主界面
        /// </summary>
        public static string VipHomepage
        {
            get
            {
                string url = SecurityString.GetEncryptString("2xhcot7bVCvWMuc2CDsNlaSFmAZH3YpZ8eXQGqp4Syw=");

                return FormatUrl(MURL, url);
            }
        }

        /// <summary>
        /// 格式化最终像后台跳转的URL地址
        /// </summary>
        /// <param name="aBssUrl"></param>
        /// <param name="aParamUrl"></param>
        /// <returns></returns>
        static string FormatUrl(string aBssUrl, string aParamUrl)
        {
            try
            {
                var aSession = ApiConfigSet.GetSession();
                // In these early returns the result is the bare path without MURL, so callers may
                // get a relative path.
                if (aSession == null)
                {
                    return aParamUrl;
                }

                if (AppGlobal.CurrentUser == null || AppGlobal.CurrentUser.IsGuest == true)
                {
                    return aParamUrl;
                }

                // The access token, session id and user id are formatted together and then
                // Base64-encoded, so they travel as a single value.
                string access = string.Format(SecurityString.GetEncryptString("5OE9ovdo6/zCxpspBq/0ceWYe92Zmzy86b0Cqodw5g4zseuVyj1UQwKeUhOV+qHf"),
                                            aSession.Accesstoken, aSession.SessionID, AppGlobal.CurrentUser.Uid);
                access = MyTools.ToBase64String(access);

                // The timestamp is taken from local DateTime.Now, converted to milliseconds in the
                // Java calendar style.
                long datatime = MyTools.GetDatatimeToJavaCalendarTimeInMillis(DateTime.Now);

                string url = aParamUrl;

                // Following string.Format's argument order, placeholder 0 receives the encoded
                // access value, 1 the timestamp and 2 the page path.
                url = string.Format(aBssUrl + SecurityString.GetEncryptString("s1cVMI8PPqZNhfecp19SAdvojXGvCPCkxZoYa4q+qqGMrRrwOfFIbGchJpy2pPb5"), access, datatime, url);
                return url;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(SecurityString.GetEncryptString("jUa8uO82KBQyZPA/Z25B6hz74iIRZ3oXVXr1mS3MuTA="), ex);
                return aParamUrl;
            }
        }
    }
}
