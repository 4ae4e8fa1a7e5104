using System.Configuration;

namespace Privonex.Compete.CompeteSDK.Common
{
    /// <summary>
    /// The Compete server settings ApiConfigCompete reads: the server address comes from the
    /// setting "CompeteApiUrl" of the application's config file (no address is built in, so
    /// without the setting requests go nowhere), and the kind of log-on header (V4 token) to send.
    /// </summary>
    internal class ApiConfig
    {
        /// <summary>
        /// CompeteApi 服务器地址 (without the "/admin" or "/sp" suffix).
        /// </summary>
        internal static string CompeteApiUrl = ConfigurationManager.AppSettings["CompeteApiUrl"] ?? string.Empty;

        /// <summary>
        /// 是否使用V4令牌: true sends "logon {access token}", false "Token {session id}".
        /// </summary>
        internal static bool IsV4Token = false;
    }
}
