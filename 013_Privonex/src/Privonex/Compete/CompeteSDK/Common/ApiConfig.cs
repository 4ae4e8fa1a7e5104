/*
 * Holds the static endpoint and session settings for the Compete API. HostUrl and InnerHostUrl are
 * built from BaseHostUrl, which comes from ApiConfig.CompeteApiUrl, by appending "/admin" and
 * "/sp". The setters can rebuild those two URLs from another host. Session ID and access token are
 * read live from the shared session. ComputerKey and OsKey start empty, and the blocking getters
 * wait until some other code fills them in.
 */
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyEnums;
using System.Net;
using System.Text;

namespace Privonex.Compete.CompeteSDK.Common
{
    /// <summary>
    /// Static field initializers run in declaration order, so BaseHostUrl must stay above HostUrl
    /// and InnerHostUrl; if it came after them, each derived URL would be built from a null base
    /// and hold only its "/admin" or "/sp" suffix.
    /// </summary>
    public class ApiConfigCompete
    {
        /// <summary>
        /// CompeteApi的请求地址
        /// </summary>
        internal static string BaseHostUrl = ApiConfig.CompeteApiUrl;

        /// <summary>
        /// CompeteApi的外部请求接口的请求地址
        /// </summary>
        internal static string HostUrl = BaseHostUrl + $"/admin";

        /// <summary>
        /// CompeteApi的内部请求接口的请求地址
        /// </summary>
        internal static string InnerHostUrl = BaseHostUrl + $"/sp";
        /// <summary>
        /// 编码格式
        /// </summary>
        internal static Encoding TextEncoding = Encoding.UTF8;
        /// <summary>
        /// 是否使用V4令牌
        /// </summary>
        internal static bool UseV4Token = ApiConfig.IsV4Token;


        public static ProxyMode ProxyMode = ProxyMode.Default;
        public static IWebProxy WebProxy = null;

        /// <summary>
        /// Each call fetches the session again rather than caching it, so a session replaced later
        /// is picked up by the next request.
        /// </summary>
        internal static string GetSessionID() => ApiConfigSet.GetSession().SessionID;
        internal static string GetAccessToken() => ApiConfigSet.GetSession().Accesstoken;


        /// <summary>
        /// An empty string here means the key is not yet known, which the blocking getters below
        /// rely on.
        /// </summary>
        internal static string ComputerKey = string.Empty;
        internal static string OsKey = string.Empty;
    }

    public class ApiConfigCompeteSet
    {
        /// <summary>
        /// A host value H gives HostUrl "H/admin", and null or empty falls back to BaseHostUrl.
        /// BaseHostUrl itself is never changed, so InnerHostUrl is unaffected.
        /// </summary>
        public static void SetHostUrl(string hostUrl = "")
        {
            if (string.IsNullOrEmpty(hostUrl))
            {
                hostUrl = ApiConfigCompete.BaseHostUrl;
            }

            ApiConfigCompete.HostUrl = hostUrl + $"/admin";
        }
        public static void SetInnerHostUrl(string hostUrl = "")
        {
            if (string.IsNullOrEmpty(hostUrl))
            {
                hostUrl = ApiConfigCompete.BaseHostUrl;
            }

            ApiConfigCompete.InnerHostUrl = hostUrl + $"/sp";
        }


        public static string GetComputerKey()
        {
            return ApiConfigCompete.ComputerKey;
        }
        /// <summary>
        /// If the key is already set, it returns at once. Otherwise it blocks the calling thread,
        /// checking every 10 ms with no timeout, until ComputerKey becomes non-empty.
        /// </summary>
        public static string GetComputerKeySyn()
        {
            if (string.IsNullOrEmpty(ApiConfigCompete.ComputerKey))
            {
                while (string.IsNullOrEmpty(ApiConfigCompete.ComputerKey))
                {
                    System.Threading.Thread.Sleep(10);
                }
                return ApiConfigCompete.ComputerKey;
            }
            return ApiConfigCompete.ComputerKey;
        }

        public static string GetOSKey()
        {
            return ApiConfigCompete.OsKey;
        }
        /// <summary>
        /// Same waiting behaviour as GetComputerKeySyn, but for OsKey.
        /// </summary>
        public static string GetOSKeySyn()
        {
            if (string.IsNullOrEmpty(ApiConfigCompete.OsKey))
            {
                while (string.IsNullOrEmpty(ApiConfigCompete.OsKey))
                {
                    System.Threading.Thread.Sleep(10);
                }
                return ApiConfigCompete.OsKey;
            }
            return ApiConfigCompete.OsKey;
        }
    }
}
