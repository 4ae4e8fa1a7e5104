/*
 * Holds the request header and the base URL that a derived API client sets before each call. The
 * client passes itself to a request object, so whatever BaseUrl holds at that moment is the URL in
 * effect.
 */
using Privonex.toutiaoapi.Api;
using Privonex.Loginapi.LoginTouTiao.TouTiaoApi;

namespace Api.Core
{
    internal class ApiClientBase
    {
        private string baseUrl;
        internal ApiHeader Header;
        internal string BaseUrl
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return baseUrl;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                baseUrl = value;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal ApiClientBase(ApiHeader header)
        {
            // The header is stored as given, with no null check, and every call made through this
            // instance uses it.
            Header = header;
        }
    }
}
