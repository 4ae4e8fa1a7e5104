namespace Pro.Custom.HttpRequest
{
    /// <summary>
    /// 请求委托处理程序
    /// </summary>
    /// <param name="e"></param>
    public delegate void RequestHandler(RequestHandlerEvent e);
}
