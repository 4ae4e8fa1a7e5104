/*
 * Holds the global proxy switch that GetHttpRequest reads for every request.
 */
namespace Privonex.sogouapi.HttpRequest
{
    public static class HttpRequestConfig
    {
        public static bool IsProxyOpen { get; set; } = false;
    }
}
