using System.Net;
using Privonex.zenriria.HttpRequest.Enum;

namespace Privonex.zenriria.HttpRequest
{
    /// <summary>
    /// Http请求结果
    /// </summary>
    public class RequestResult
    {
        public RequestResult()
        {
            Cookies = new CookieContainer();
            SetCookies = new CookieCollection();
            State = EWebStatus.UnknownError;
        }

        public EWebStatus State { get; set; }
        public string ErrorMessage { get; set; }
        public CookieContainer Cookies { get; set; }
        public CookieCollection SetCookies { get; set; }
        public string Html { get; set; }
        public byte[] Data { get; set; }
        public string Location { get; set; }
        public string AbsoluteUri { get; set; }
        public string HeaderCookie { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string StatusDescript { get; set; }
        public WebHeaderCollection HeaderCollection { get; set; }
    }

    /// <summary>
    /// 下载进度回调
    /// </summary>
    public delegate void RequestHandler(RequestHandlerEvent e);
}
