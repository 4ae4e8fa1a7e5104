/*
 * Holds fixed endpoints, a redirect URL and app credentials, all read from the resource string
 * table when the class is first used. From these it builds the sign-in URL and the token-refresh
 * request.
 */
using Privonex.toutiaoapi.Api;
using Privonex.Loginapi.LoginTouTiao.TouTiaoApi;

namespace TouTiao.Config
{
    internal class ClientCredentials
    {
        static string redirectUrl;

        static string signUrlFormat;

        internal static string AuthEndpoint;

        internal static string ApiBaseUrl;

        internal static string ReportEndpoint;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string BuildSignUrl(string value)
        {
            // The format receives the app id as {0}, the caller's value as {1} and the redirect
            // URL as {2}.
            return string.Format(signUrlFormat, 1000000000000000L, value, redirectUrl);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RefreshAccessTokenReq ParseRefreshRequest(string key)
        {
            // A request, prefilled with the app id and secret, comes back only when the key
            // matches the stored key exactly and case-sensitively. Any other key, including null,
            // returns null.
            return string.Compare(key, ResourceStrings.StringTable.Get(5292)) == 0
                ? new RefreshAccessTokenReq
                {
                    app_id = 1000000000000000L, secret = ResourceStrings.StringTable.Get(5314)
                }
                : null;
        }
        /// <summary>
        /// Runs once before first use, so every static field and both methods see these values.
        /// </summary>
        static ClientCredentials()
        {
            redirectUrl = ResourceStrings.StringTable.Get(5398);
            signUrlFormat = ResourceStrings.StringTable.Get(5470);
            AuthEndpoint = ResourceStrings.StringTable.Get(5684);
            ApiBaseUrl = ResourceStrings.StringTable.Get(5766);
            ReportEndpoint = ResourceStrings.StringTable.Get(5848);
        }
    }
}
