using System;
using Privonex.AdSDK.Log;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Common;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Privonex.AdSDK.Common
{
    /// <summary>
    /// 点击广告链接工具
    /// </summary>
    public partial class ClickUrlHelper
    {
        /// <summary>
        /// Matched against the URL host, either exactly or as a parent domain of it.
        /// </summary>
        private static List<string> aSpecialDomain = new List<string> { "sina.cn", "dangdang.com" };

        /// <summary>
        /// 点击链接时转换
        /// </summary>
        /// <param name="aClickUrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RransferUrl(string aClickUrl)
        {
            try
            {
                if (AdConfig.HasNoUserOrder)
                {
                    return aClickUrl;
                }

                //链接为空,不转换
                if (string.IsNullOrEmpty(aClickUrl))
                {
                    return aClickUrl;
                }

                //判断是否为需要转换的地址
                bool isSpecialDomain = false;

                // A host matches a listed domain exactly or as a subdomain: for a listed d.com,
                // shop.d.com matches through the .d.com suffix while notd.com does not; relative
                // or unparseable URLs never match.
                foreach (var item in aSpecialDomain)
                {
                    Uri parsedUri;
                    if (Uri.TryCreate(aClickUrl, UriKind.Absolute, out parsedUri)
                        && (string.Equals(parsedUri.Host, item, StringComparison.OrdinalIgnoreCase)
                            || parsedUri.Host.EndsWith("." + item, StringComparison.OrdinalIgnoreCase)))
                    {
                        isSpecialDomain = true;
                        break;
                    }
                }

                string domain = string.Empty;
                string scheme = string.Empty;
                // If the URL cannot be parsed here, the flag is cleared so the URL is returned as
                // given.
                try
                {
                    Uri uri = new Uri(aClickUrl);
                    domain = uri.Host;
                    scheme = uri.Scheme;
                }
                catch (Exception)
                {
                    SdkLogManager.Instance().Logger.Error("链接非法:" + aClickUrl);
                    isSpecialDomain = false;
                }


                //跳转
                if (isSpecialDomain)
                {
                    if (!string.IsNullOrEmpty(scheme))
                    {
                        domain = scheme + "://" + domain;
                    }
                    else if (!(domain.StartsWith("http://") || domain.StartsWith("https://")))
                    {
                        if (aClickUrl.StartsWith("https://"))
                        {
                            domain = "https://" + domain;
                        }
                        else
                        {
                            domain = "http://" + domain;
                        }
                    }

                    //最后以"/"结尾
                    if (!domain.EndsWith("/"))
                    {
                        domain += "/";
                    }

                    // The redirect points at the root of the ad's own host, carrying the original
                    // URL as a parameter.
                    aClickUrl = GetClickAdRedictUrl(domain, aClickUrl);
                }

                return aClickUrl;
            }
            catch (Exception ex)
            {
                SdkLogManager.Instance().Logger.Error("广告点击转换出错:", ex);
                return aClickUrl;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetClickAdRedictUrl(string aRedictDomain, string aAdUrl)
        {
            try
            {
                if (AdConfig.HasNoUserOrder)
                {
                    return aAdUrl;
                }

                ResSession session = ApiConfigSet.GetSession();
                // Without a session there is nothing to build vid from, so the ad URL is used as
                // is.
                if (session == null)
                {
                    return aAdUrl;
                }

                // The access token, session id and client id are joined with no separator and
                // passed through Utilts.GetMd5ID to form vid.
                string validString = string.Format("{0}{1}{2}", session.Accesstoken, session.SessionID, AdConfig.ClientSid);
                validString = Utilts.GetMd5ID(validString);

                long curTimestamp = Utilts.CstTimeToStamp(DateTime.Now);
                string gotoUrl = Uri.EscapeDataString(aAdUrl);
                // gotourl is escaped, so an '&' or '#' inside the ad URL stays within its value.
                string resultUrl = string.Format(aRedictDomain + "?vid={0}&ts={1}&gotourl={2}", validString, curTimestamp, gotoUrl);
                SdkLogManager.Instance().Logger.Error("点击地址转换:" + aRedictDomain + " " + aAdUrl);
                return resultUrl;
            }
            catch (Exception ex)
            {
                SdkLogManager.Instance().Logger.Error("生成跳转链接出错:", ex);
                return aAdUrl;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OpenAdUrl(string aAdUrl)
        {
            try
            {
                string url = RransferUrl(aAdUrl);
                Uri uri;
                // Only absolute http and https addresses reach Process.Start; relative paths and
                // other schemes such as file or mailto are logged and dropped.
                if (!Uri.TryCreate(url, UriKind.Absolute, out uri)
                    || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                {
                    SdkLogManager.Instance().Logger.Error("链接非法:" + url);
                    return;
                }

                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                SdkLogManager.Instance().Logger.Error("打开链接出错:", ex);
            }
        }
    }
}
