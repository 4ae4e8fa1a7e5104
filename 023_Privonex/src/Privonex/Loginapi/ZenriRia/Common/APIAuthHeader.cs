/*
 * Holds the credentials sent with each API request: the account ID, the access token and an
 * optional session token. Either constructor or either SetValue overload fills them, and both the
 * string and long overloads store the ID as a string. The apiKey and appId properties are not
 * stored here; they read the static APIConfig values on every access, so changing APIConfig
 * affects every header at once. serveToken is recomputed from the local clock on each read.
 */
using System;

namespace Privonex.Loginapi.ZenriRia.Common
{
    /// <summary>
    /// API基础验证Header
    /// </summary>
    [Serializable]
    internal class APIAuthHeader
    {
        internal APIAuthHeader(string aAccountID, string aAccessToken, string aSessionToken = "")
        {
            accountID = aAccountID;
            accessToken = aAccessToken;
            sessionToken = aSessionToken;
        }
        internal APIAuthHeader(long aAccountID, string aAccessToken, string aSessionToken = "")
        {
            // ToString() keeps accountID a plain string, so 12345L becomes "12345", exactly what
            // the string overload would store.
            accountID = aAccountID.ToString();
            accessToken = aAccessToken;
            sessionToken = aSessionToken;
        }

        /// <summary>
        /// Leaves all three fields null until SetValue is called, whereas the other constructors
        /// default sessionToken to "".
        /// </summary>
        internal APIAuthHeader() { }

        internal string apiKey
        {
            get
            {
                return APIConfig.ApiKey;
            }
        }
        internal string appId
        {
            get
            {
                return APIConfig.AppId;
            }
        }
        private string ep;
        internal string accessToken
        {
            get { return ep; }
            set { ep = value; }
        }
        internal string serveToken
        {
            get
            {
                // Returns a fresh value on each read: the current local DateTime.Now.Ticks as a
                // decimal string, so two reads in the same request can differ.
                return DateTime.Now.Ticks.ToString();
            }
        }
        private string eq;
        internal string sessionToken
        {
            get { return eq; }
            set { eq = value; }
        }
        private string er;
        internal string accountID
        {
            get { return er; }
            set { er = value; }
        }

        /// <summary>
        /// 设置授权值string
        /// </summary>
        /// <param name="aAccountID"></param>
        /// <param name="aAccessToken"></param>
        /// <param name="aSessionToken"></param>
        internal void SetValue(string aAccountID, string aAccessToken, string aSessionToken = "")
        {
            // Overwrites all three fields, so omitting the session token resets it to "" rather
            // than keeping the earlier one.
            accountID = aAccountID;
            accessToken = aAccessToken;
            sessionToken = aSessionToken;
        }
        /// <summary>
        /// 设置授权值long
        /// </summary>
        /// <param name="aAccountID"></param>
        /// <param name="aAccessToken"></param>
        /// <param name="aSessionToken"></param>
        internal void SetValue(long aAccountID, string aAccessToken, string aSessionToken = "")
        {
            accountID = aAccountID.ToString();
            accessToken = aAccessToken;
            sessionToken = aSessionToken;
        }
    }
}
