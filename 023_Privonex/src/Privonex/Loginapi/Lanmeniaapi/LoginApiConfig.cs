/*
 * Keeps process-wide static settings for the sign-in calls: request rate and timeout values, proxy
 * choice, OAuth and account API addresses, and client credentials. Four OAuth addresses are read
 * from ResourceStrings.StringTable when the type initializes, while the login, token and domain
 * fields start empty until something sets them. GetEllaNix_OauthHost turns the oauthHost template
 * into a full authorization address for one state value. Every member is static, so a change made
 * anywhere is seen by all callers.
 */
namespace Privonex.Loginapi.Lanmeniaapi
{
    using System;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Web;

    [Serializable]
    internal class LoginApiConfig
    {
        internal static int APICountPerminute = 15;
        /// <summary>
        /// 0x7530 equals 30000.
        /// </summary>
        internal static int APITimeOut = 0x7530;
        private static bool isShc = false;
        public static bool IsSysProxy = false;
        public static IWebProxy Proxy = null;
        public static string oauthRedirect_uri = ResourceStrings.StringTable.Get(0x62ee);
        private static string oauthHost = ResourceStrings.StringTable.Get(0x632e);
        internal static string OAuth_RefreshTokenUrl = ResourceStrings.StringTable.Get(0x3d3a);
        internal static string OAuth_CodeUrl = ResourceStrings.StringTable.Get(0x642a);
        /// <summary>
        /// Sign-in form and token addresses of the OAuth host, read by OAuthClient; settings the host sets.
        /// </summary>
        internal static string OAuth_Login_Url = string.Empty;
        internal static string OAuth_GetTokenUrl = string.Empty;
        // Account API hosts (the SHC one when IsSHc) and the OAuth client the Lanmenia sign-in posts with.
        internal static string SELH_DOMAIN = string.Empty;
        internal static string SELC_DOMAIN = string.Empty;
        internal static string oauth_key = "lanmenia_";
        internal static string client_id = "YOUR_CLIENT_ID";
        internal static long adminId = 0;
        internal static string adminPwd = "YOUR_ADMIN_PASSWORD";
        internal static string xRequestHeader_source = "YOUR_SOURCE";

        internal static bool IsSHc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return isShc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                isShc = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetEllaNix_OauthHost(string _state)
        {
            // oauthHost is a composite format string that takes four arguments in order: a table
            // value, the state as given, and two URL-encoded values. A placeholder beyond {3}
            // throws FormatException, which LoginHelper.AuthorizationRequestOnWeb catches.
            return string.Format(oauthHost, new object[] { ResourceStrings.StringTable.Get(0x62e4), _state, HttpUtility.UrlEncode(oauthRedirect_uri, System.Text.Encoding.UTF8), HttpUtility.UrlEncode(ResourceStrings.StringTable.Get(0x460a)) });
        }
    }
}
