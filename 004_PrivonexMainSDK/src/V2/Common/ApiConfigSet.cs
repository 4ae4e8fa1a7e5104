/*
 * Static helpers read and write the shared ApiConfig session, token, host and machine-key values.
 * Callers store the session and token with the setters and read them back through GetSession. The
 * host setters build a full API base by appending a fixed suffix field to a given host or the
 * default host. The Syn getters block the calling thread until some other code fills in the key.
 */
using Privonex.MainSDK.Models;

namespace Privonex.MainSDK.V2.Common
{
    /// <summary>
    /// API配置
    /// </summary>
    public class ApiConfigSet
    {
        /// <summary>
        /// 当前产品 (set by SdkInitialize.Initialize)
        /// </summary>
        public static Jw.Common.EProduct SdkProid { get; set; }

        /// <summary>
        /// Changes only the session ID and leaves the stored access token as it is.
        /// </summary>
        public static void SetSessionId(string SessionId)
        {
            ApiConfig.SessionID = SessionId;
        }
        /// <summary>
        /// 设置登录返回Token ,播放器无需调用
        /// </summary>
        public static void SetAccessToken(string atoken)
        {
            ApiConfig.AToken = atoken;
        }
        /// <summary>
        /// Writes both values, so a later GetSession returns this session and token as a pair.
        /// </summary>
        public static void SetSessionId(string SessionId, string atoken)
        {
            ApiConfig.SessionID = SessionId;
            ApiConfig.AToken = atoken;
        }
        /// <summary>
        /// 设置 API域名
        /// </summary>
        /// <param name="hostUrl">API域名</param>
        public static void SetHostUrl(string hostUrl = "")
        {
            // A null or empty argument falls back to the default ApiConfig.HostUrl.
            if (string.IsNullOrEmpty(hostUrl))
                hostUrl = ApiConfig.HostUrl;
            // The suffix comes from its own field, not from the earlier result, so calling this
            // twice overwrites the base instead of stacking suffixes. For example, host H with
            // suffix S always gives HS.
            ApiConfig.AppApiHostUrlV2 = hostUrl + ApiConfig.AppApiHostUrlV2V;
        }

        /// <summary>
        /// 设置额外 API域名~播放器使用
        /// </summary>
        /// <param name="hostUrl">API域名</param>
        public static void SetInnerHostUrl(string hostUrl = "")
        {
            if (string.IsNullOrEmpty(hostUrl))
                hostUrl = ApiConfig.HostUrl;
            // Same rule as SetHostUrl, with the inner suffix and the inner host field.
            ApiConfig.InnerHostUrl = hostUrl + ApiConfig.InnerHostUrlV;
        }

        /// <summary>
        /// 获取SESSION  ,播放器无需调用
        /// </summary>
        public static ResSession GetSession()
        {
            // Returns a new object each call, holding the values as they are at that moment.
            return new ResSession()
            {
                Accesstoken = ApiConfig.AToken,
                SessionID = ApiConfig.SessionID,
            };

        }
        /// <summary>
        /// 获取 当前计算机ID
        /// </summary>
        /// <returns></returns>
        public static string GetComputerKey()
        {
            return ApiConfig.ComputerKey;
        }

        /// <summary>
        /// 嵌套有更新才已。
        /// </summary>
        /// <returns></returns>
        public static string GetComputerKeySyn()
        {
            if (string.IsNullOrEmpty(ApiConfig.ComputerKey))
            {
                // Polls every 10 ms with no timeout. If another thread never sets a non-empty
                // ComputerKey, this call never returns.
                while (string.IsNullOrEmpty(ApiConfig.ComputerKey))
                {
                    System.Threading.Thread.Sleep(10);
                }
                return ApiConfig.ComputerKey;
            }
            else return ApiConfig.ComputerKey;
        }



        /// <summary>
        /// 获取 当前OSKEY
        /// </summary>
        /// <returns></returns>
        public static string GetOSKey()
        {
            return ApiConfig.OSKey;
        }
        /// <summary>
        /// 嵌套有更新才已。
        /// </summary>
        /// <returns></returns>
        public static string GetOSKeySyn()
        {
            if (string.IsNullOrEmpty(ApiConfig.OSKey))
            {
                // Same blocking wait as GetComputerKeySyn, but for OSKey.
                while (string.IsNullOrEmpty(ApiConfig.OSKey))
                {
                    System.Threading.Thread.Sleep(10);
                }
                return ApiConfig.OSKey;
            }
            else return ApiConfig.OSKey;
        }





    }
}
