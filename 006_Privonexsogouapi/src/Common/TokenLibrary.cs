using System.Security.Cryptography;
using System.Text;
using Privonex.sogouapi.Properties;

namespace Privonex.sogouapi.Common
{
    /// <summary>
    /// Tokens and password forms sent in the request header. The shared values come from the
    /// settings; the per-account values are derived from the account's credentials.
    /// </summary>
    public static class TokenLibrary
    {
        /// <summary>
        /// Token shared by every client-token header.
        /// </summary>
        public static string Token_SG_Client
        {
            get { return Settings.Default.ClientToken; }
        }

        /// <summary>
        /// Agent user name sent with non-client headers.
        /// </summary>
        public static string AgentUserName
        {
            get { return Settings.Default.AgentUserName; }
        }

        /// <summary>
        /// Token put into the SOAP auth headers.
        /// </summary>
        internal static string SogouUserToken
        {
            get { return Settings.Default.SogouUserToken; }
        }

        /// <summary>
        /// Token of a non-client header: the MD5 (upper-case hex) of the plain password.
        /// </summary>
        public static string GetToken_XL(string aPassword)
        {
            return ApiGetPassword.GetMd5(aPassword);
        }

        /// <summary>
        /// Password of a client-token header, derived from user name and password through the
        /// server's one-time key.
        /// </summary>
        internal static string GetClientPassword(string aUserName, string aPassword)
        {
            return new ApiGetPassword().GeneratePwd(aUserName, aPassword);
        }
    }
}
