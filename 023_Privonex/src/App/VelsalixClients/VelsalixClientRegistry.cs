/*
 * Holds the login API endpoints and a fixed table of client configurations keyed by client tag,
 * together with the currently selected client's tag, id, secret and redirect URL. GetClientConfig
 * looks a tag up in the table. SelectClient copies the found entry into the Current* fields. Until
 * SelectClient runs, those fields start from the table entry for the default tag. The Current*
 * initializers read the dictionary, so they must stay below it: static fields are initialized in
 * declaration order.
 */
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace App.VelsalixClients
{
    class VelsalixClientRegistry
    {
        #region LoginPostBean
        internal static int MaxRetries = 5;
        /// <summary>
        /// 60 * 1000 milliseconds, i.e. 60 seconds.
        /// </summary>
        internal static int TimeoutMs = 60 * 1000;

        internal static string BaseAuthUrl = "7ewGVcUG1T";
        /// <summary>
        /// Concatenated once during type initialization; assigning BaseAuthUrl later does not
        /// change this value.
        /// </summary>
        internal static string AuthorizeUrl = BaseAuthUrl + "#slive-login";


        internal static string TokenUrl = "3J0C46eGeX";
        internal static string UserInfoUrl = "raWZiDtmGP";
        internal static string AdvertiserUrl = "#https://sso.velsalix.com/oauth2/authorize?response_type=code&scope=basic";
        internal static string RefreshUrl = "#&view=web";

        internal static string RevokeUrl = "1l8zhimLxE";
        internal static string ServiceUrl = "4xBuuESm0r";

        internal static string DefaultClientKey = "zWXGeeO5Vw";

        /// <summary>
        /// 获取api配置
        /// </summary>
        /// <param name="clientTag"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LoginApiClientConfig GetClientConfig(string clientTag)
        {
            LoginApiClientConfig config = null;
            // TryGetValue leaves config null when the tag is absent, so an unknown tag returns
            // null instead of throwing; a null tag makes TryGetValue throw ArgumentNullException.
            LoginApiclientConfigList.TryGetValue(clientTag, out config);
            return config;
        }

        #region 切换Client时一次性初始化全局配置
        /// <summary>
        /// Most keys come from Enum.Parse(...).ToString(), which runs each name through
        /// LoginApiClients, so a name missing from that enum makes type initialization fail. Each
        /// entry's ClientTag equals its key, and a duplicate key in this initializer would throw
        /// ArgumentException when the class is first used.
        /// </summary>
        static Dictionary<string, LoginApiClientConfig> LoginApiclientConfigList = new Dictionary<string, LoginApiClientConfig>
        {
             {System.Enum.Parse(typeof(LoginApiClients), "Product").ToString(), new LoginApiClientConfig
             {
                 ClientTag=System.Enum.Parse(typeof(LoginApiClients), "Product").ToString(),
                 ClientID = "YOUR_CLIENT_ID",
                 ClientSecret = "YOUR_CLIENT_SECRET", //鉴权码
                 ClientRedirectUrl = "3J0C46eGeX#/api/VelsalixLogin/Callback"
             }},
             {System.Enum.Parse(typeof(LoginApiClients), "ProductSSL").ToString(), new LoginApiClientConfig
             {
                 ClientTag=System.Enum.Parse(typeof(LoginApiClients), "ProductSSL").ToString(),
                 ClientID = "YOUR_CLIENT_ID",
                 ClientSecret = "YOUR_CLIENT_SECRET",//鉴权码
                 ClientRedirectUrl = "7AUqaurk0a#raWZiDtmGP/api/VelsalixLogin/Callback"
             }},
             {System.Enum.Parse(typeof(LoginApiClients), "Beta").ToString(), new LoginApiClientConfig
             {
                 ClientTag=System.Enum.Parse(typeof(LoginApiClients), "Beta").ToString(),
                 ClientID = "YOUR_CLIENT_ID",
                 ClientSecret = "YOUR_CLIENT_SECRET",//鉴权码
                 ClientRedirectUrl = "CRHLX3kMCj#/api/VelsalixLogin/Callback"
             }},
             {System.Enum.Parse(typeof(LoginApiClients), "Beta_v1").ToString(), new LoginApiClientConfig
             {
                 ClientTag=System.Enum.Parse(typeof(LoginApiClients), "Beta_v1").ToString(),
                 ClientID = "YOUR_CLIENT_ID",
                 ClientSecret = "YOUR_CLIENT_SECRET",//鉴权码
                 ClientRedirectUrl = "RksGL52a3O#raWZiDtmGP/api/VelsalixLogin/Callback"
             }},
             {System.Enum.Parse(typeof(LoginApiClients), "Local").ToString(), new LoginApiClientConfig
             {
                 ClientTag=System.Enum.Parse(typeof(LoginApiClients), "Local").ToString(),
                 ClientID = "YOUR_CLIENT_ID",
                 ClientSecret = "YOUR_CLIENT_SECRET",//鉴权码
                 ClientRedirectUrl = "WkoUUhGQbK#raWZiDtmGP/api/VelsalixLogin/Callback"
             }},
             {"PsFE9NMExF", new LoginApiClientConfig
             {
                 ClientTag = "PsFE9NMExF",
                 ClientID = "YOUR_CLIENT_ID",
                 ClientSecret = "YOUR_CLIENT_SECRET",//鉴权码
                 ClientRedirectUrl = "https://login.example/api/VelsalixLogin/Callback"
             }},
             {System.Enum.Parse(typeof(LoginApiClients), "Local2").ToString(), new LoginApiClientConfig
             {
                 ClientTag=System.Enum.Parse(typeof(LoginApiClients), "Local2").ToString(),
                 ClientID = "YOUR_CLIENT_ID",
                 ClientSecret = "YOUR_CLIENT_SECRET",//鉴权码
                 ClientRedirectUrl = "UuYyUZEvOY#raWZiDtmGP/api/VelsalixLogin/Callback"
             }},
             {"Custom", new LoginApiClientConfig
             {
                 ClientTag = "Custom",
                 ClientID = "YOUR_CLIENT_ID",
                 ClientSecret = "YOUR_CLIENT_SECRET",//鉴权码
                 ClientRedirectUrl = "https://login.example/api/VelsalixLogin/Callback"
             }}
        };
        #endregion

        /// <summary>
        /// 初始化Api配置基础信息
        /// </summary>
        /// <param name="clientTag"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectClient(string clientTag)
        {
            // The tag must be in the table: an unknown tag gives a null config, and the read of
            // config.ClientID then throws NullReferenceException after CurrentClientTag has
            // already taken the new tag while the other three fields keep the previous client's
            // values.
            LoginApiClientConfig config = GetClientConfig(clientTag);
            CurrentClientTag = clientTag;
            CurrentClientId = config.ClientID;
            CurrentClientSecret = config.ClientSecret;
            CurrentRedirectUrl = config.ClientRedirectUrl;
        }

        /// <summary>
        /// This default tag has a table entry, so the indexer reads just below cannot throw
        /// KeyNotFoundException.
        /// </summary>
        internal static string CurrentClientTag = "PsFE9NMExF";
        /// <summary>
        /// All three values come from the same entry as CurrentClientTag, so the Current* fields
        /// agree with each other before any SelectClient call.
        /// </summary>
        internal static string CurrentClientId = LoginApiclientConfigList["PsFE9NMExF"].ClientID,
           CurrentClientSecret = LoginApiclientConfigList["PsFE9NMExF"].ClientSecret,
           CurrentRedirectUrl = LoginApiclientConfigList["PsFE9NMExF"].ClientRedirectUrl;
        #endregion

    }
}
