/*
 * Builds an authorization URL from string-table fragments plus the client id, URL-encoded redirect
 * URI, state and scope, in that order.
 */
using ResourceStrings;
using System.Web;

namespace WeiboAuthorization
{
    internal class AuthorizeUrlBuilder
    {
        /// <summary>
        /// Filled once by the static constructor; BuildAuthorizeUrl does not read it.
        /// </summary>
        internal static string AuthorizeEndpoint;

        static AuthorizeUrlBuilder()
        {
           AuthorizeEndpoint = StringTable.nNosmmJlj7(4024);
        }

        public static string BuildAuthorizeUrl(string state, string clientId = "YOUR_CLIENT_ID", string scope = "ads_read", string redirectUri = "https://login.example")
        {
            // Only redirectUri is URL-encoded; state, clientId and scope are appended exactly as
            // passed.
            return StringTable.nNosmmJlj7(3810) + clientId + StringTable.nNosmmJlj7(3918) + HttpUtility.UrlEncode(redirectUri) + StringTable.nNosmmJlj7(3950) + state + StringTable.nNosmmJlj7(4006) + scope;
        }
    }
}
