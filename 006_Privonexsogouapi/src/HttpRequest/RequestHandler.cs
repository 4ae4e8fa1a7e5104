namespace Privonex.sogouapi.HttpRequest
{
    /// <summary>
    /// 请求事件委托
    /// </summary>
    public delegate void RequestHandler(RequestHandlerEvent e);
}
