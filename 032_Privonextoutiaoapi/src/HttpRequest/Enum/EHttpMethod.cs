namespace Privonex.toutiaoapi.HttpRequest.Enum
{
    internal enum EHttpMethod
    {
        /// <summary>
        /// GET is value 0, so an unset method means GET.
        /// </summary>
        GET,
        HEAD,
        POST,
        PUT,
        DELETE,
        TRACE,
        OPTIONS
    }
}
