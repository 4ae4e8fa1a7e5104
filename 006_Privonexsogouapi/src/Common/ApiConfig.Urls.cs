using Privonex.sogouapi.Properties;

namespace Privonex.sogouapi.Common
{
    /// <summary>
    /// The addresses and the authorization value, read from the settings on every use so that a
    /// change to a setting reaches the next request.
    /// </summary>
    public partial class ApiConfig
    {
        /// <summary>
        /// Request address pattern: {0} base address, {1} service, {2} method.
        /// </summary>
        public static string URL = "{0}/{1}/{2}";

        /// <summary>
        /// Base address of the JSON services.
        /// </summary>
        public static string Url
        {
            get { return Settings.Default.ApiUrl.TrimEnd('/'); }
        }

        /// <summary>
        /// Value of the jAuthorization header for client-token requests.
        /// </summary>
        public static string ApiPassword
        {
            get { return Settings.Default.ApiPassword; }
        }

        /// <summary>
        /// Base address of the maker's pages.
        /// </summary>
        public static string BaseUrl
        {
            get { return Settings.Default.BaseUrl; }
        }

        /// <summary>
        /// Address that answers the server time.
        /// </summary>
        public static string SandBoxGEtServiceTime
        {
            get { return Settings.Default.ServiceTimeUrl; }
        }
    }
}
