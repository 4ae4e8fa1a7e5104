/*
 * HTTP verbs named like the request method tokens; GET is the default.
 */
namespace Privonex.toutiaoapi.Common
{
    public enum HttpMethod
    {
        GET,
        HEAD,
        POST,
        PUT,
        DELETE,
        TRACE,
        OPTIONS
    }
}
