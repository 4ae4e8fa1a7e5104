using System.Configuration;
using System.Net;
using System.Text;
using Privonex.MainSDK.V2.MyEnums;

namespace Privonex.MainSDK.V2.Common
{
    /// <summary>
    /// 接口配置: the one store of the SDK's connection settings (server address, session, log-on
    /// token, machine keys, proxy, encoding). The copies read it under other names (004
    /// ApiSettings / DataStore / MyReferences / AESManage) and are pointed here.
    /// </summary>
    public class ApiConfig
    {
        /// <summary>
        /// 服务器域名: read from the setting "MainSdkHostUrl" of the application's config file;
        /// without it the address in MyConfig.
        /// </summary>
        public static string HostUrl = ConfigurationManager.AppSettings["MainSdkHostUrl"] ?? ("http://" + MyConfig.JWIp);

        /// <summary>
        /// Appended to the server address by ApiConfigSet.SetHostUrl / SetInnerHostUrl. The
        /// sources hold no value for them, so the address is used as given.
        /// </summary>
        public static string AppApiHostUrlV2V = string.Empty;
        public static string InnerHostUrlV = string.Empty;

        /// <summary>
        /// API 地址: requests go to {AppApiHostUrlV2}/{controller}/{action} or {AppApiHostUrlV2}/{path}.
        /// </summary>
        public static string AppApiHostUrlV2 = HostUrl + AppApiHostUrlV2V;

        /// <summary>
        /// 额外 API 地址 (the alternate address of a request).
        /// </summary>
        public static string InnerHostUrl = HostUrl + InnerHostUrlV;

        /// <summary>
        /// Session value captured from the reply header; sent with every request that keeps it.
        /// </summary>
        public static string SessionID = string.Empty;

        /// <summary>
        /// 登录返回Token, sent (encrypted) with every LogonAccessToken request.
        /// </summary>
        public static string AToken = string.Empty;

        public static string ComputerKey = string.Empty;

        public static string OSKey = string.Empty;

        public static ProxyMode ProxyMode = MyConfig.ProxyMode;

        public static IWebProxy WebProxy = MyConfig.CustomProxy;

        public static Encoding Encode = MyConfig.Encode;

        /// <summary>
        /// 退出: forgets the session and the log-on token.
        /// </summary>
        public static void ClearToken()
        {
            SessionID = string.Empty;
            AToken = string.Empty;
        }
    }
}
