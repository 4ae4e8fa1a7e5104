namespace Privonex.zenriria.HttpRequest
{
    /// <summary>
    /// 下载进度回调
    /// </summary>
    public delegate void RequestHandler(RequestHandlerEvent e);
}
