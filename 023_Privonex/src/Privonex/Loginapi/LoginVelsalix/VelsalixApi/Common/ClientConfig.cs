/*
 * Holds one client's tag, ID, secret and redirect URL as plain settable properties. ApiConfig
 * keeps these objects in its table and copies one into its default fields, and ApiHeader copies
 * the ID and secret into its username and password.
 */
using System.Runtime.CompilerServices;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common
{
    public class ClientConfig
    {
        private string clientTag;
        private string clientID;
        private string clientSecret;
        private string clientRedirectUrl;

        /// <summary>
        /// In ApiConfig's table each entry's ClientTag repeats its dictionary key, but lookups go
        /// by the key, not by this property.
        /// </summary>
        public string ClientTag
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return clientTag; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { clientTag = value; }
        }

        public string ClientID
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return clientID; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { clientID = value; }
        }

        public string ClientSecret
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return clientSecret; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { clientSecret = value; }
        }

        public string ClientRedirectUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return clientRedirectUrl; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { clientRedirectUrl = value; }
        }
    }
}
