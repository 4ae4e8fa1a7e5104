/*
 * Lists the HTTP verbs a request can use; getDynamicTime uses GET.
 */
namespace Privonex.sogouapi.HttpRequest.Enum
{
    /// <summary>
    /// Http请求类型
    /// </summary>
    public enum RequestMethod
    {
        GET,
        HEAD,
        POST,
        PUT,
        DELETE,
        TRACE,
        OPTIONS,
    }
}
