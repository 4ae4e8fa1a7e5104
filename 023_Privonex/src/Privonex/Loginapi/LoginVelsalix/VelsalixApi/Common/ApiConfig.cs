/*
 * Holds static settings for the remote API: endpoint URLs built by appending fixed paths to the
 * host URL read from LoginConfig, and a table of client credentials keyed by client tag. The
 * Default* fields copy one table entry, and ApiHeader uses them when no tag is given.
 * SetDefaultClientConfig can swap that entry at runtime. Every value is computed once during type
 * initialization, so an exception while reading LoginConfig surfaces as a
 * TypeInitializationException on first use of the class.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Privonex.Loginapi.LoginVelsalix.loginXml;
using Privonex.Loginapi.loginXml;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common
{
    public class ApiConfig
    {
        public static int APICountPerminute = 5;
        public static int APITimeOut = 1000 * 60;
        /// <summary>
        /// The URLs below are built from this value at type initialization, so assigning a new host
        /// later does not update them.
        /// </summary>
        public static string VelsalixHost = LoginConfig.GetConfig().VelsalixConfig.HostServerUrl;
        public static string ApiRequestUrl = VelsalixHost + "api.json";
        public static string OAuth_ConfirmUrl = VelsalixHost + "/auth/confirm";
        public static string OAuth_CaptchaImageUrl = VelsalixHost + "/auth/captcha-image";
        public static string OAuth_AuthorizationUrl = VelsalixHost + "/auth/authorization";
        public static string OAuth_InfoUrl = VelsalixHost + "/auth/redirect";
        public static string OAuth_CodeUrl = VelsalixHost + "/auth/code";
        public static string OAuth_TokenRequestUrl = VelsalixHost + "/token";
        public static string OAuth_TokenRefreshUrl = VelsalixHost + "/token";

        /// <summary>
        /// Keys are the tags that GetClientConfig looks up. The default string comparer is
        /// case-sensitive, so "TestBJ" would not find "testbj".
        /// </summary>
        static Dictionary<string, ClientConfig> dicClient = new Dictionary<string, ClientConfig>() {
            { "test", new ClientConfig() { ClientTag = "test",ClientID="",ClientSecret="", ClientRedirectUrl="http://localhost/test.aspx" } },
            { "cmd", new ClientConfig() { ClientTag = "cmd",ClientID="", ClientSecret="",ClientRedirectUrl="http://callback.example:8070/call.aspx"} },
            { "kds", new ClientConfig() { ClientTag = "kds",ClientID="",ClientSecret="",ClientRedirectUrl="http://callback.example:8070/call.aspx"} },
            { "posclient", new ClientConfig() {ClientTag = "posclient", ClientID="", ClientSecret="",ClientRedirectUrl="http://callback.example:8070/call.aspx"} },
            { "testbj", new ClientConfig() { ClientTag = "testbj", ClientID = "", ClientSecret = "", ClientRedirectUrl = "http://callback.example:8070/call.aspx" } },
            { "testsz", new ClientConfig() { ClientTag = "testsz", ClientID = "", ClientSecret = "", ClientRedirectUrl = "http://callback.example:8070/call.aspx" } }
        };

        public static string DefaultClientTag = "testbj";

        /// <summary>
        /// Static initializers run in textual order, so these lines must stay below dicClient and
        /// DefaultClientTag. The default tag must be a key of dicClient, or the indexer throws
        /// KeyNotFoundException during type initialization.
        /// </summary>
        public static string DefaultClientID = dicClient[DefaultClientTag].ClientID;
        public static string DefaultClientSecret = dicClient[DefaultClientTag].ClientSecret;
        public static string DefaultClientRedirectUrl = dicClient[DefaultClientTag].ClientRedirectUrl;
        /// <summary>
        /// 读取客户端配置
        /// </summary>
        /// <param name="aClientTag">client_tag</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ClientConfig GetClientConfig(string aClientTag)
        {
            // Returns null for a tag that is not in the table. A null tag makes TryGetValue throw
            // ArgumentNullException.
            ClientConfig item = null;
            dicClient.TryGetValue(aClientTag, out item);
            return item;
        }
        /// <summary>
        /// Changes the default only for headers created afterwards, because headers already built
        /// keep the credentials they copied. The tag must exist in the table, since the item
        /// returned by GetClientConfig is dereferenced without a null check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDefaultClientConfig(string aClientTag)
        {
            ClientConfig item = GetClientConfig(aClientTag);
            DefaultClientTag = aClientTag;
            DefaultClientID = item.ClientID;
            DefaultClientSecret = item.ClientSecret;
            DefaultClientRedirectUrl = item.ClientRedirectUrl;
        }
    }
}
