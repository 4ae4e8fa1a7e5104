/*
 * Carries the outcome of one HTTP request: status, body as text and bytes, encoding, cookies,
 * headers and redirect target.
 */
using System.Net;
using System.Text;

namespace Privonex.sogouapi.HttpRequest
{
    public class RequestResult
    {
        public RequestResult()
        {
            // Cookie holders start non-null and the state starts as an unknown error. Callers can
            // add cookies, and an unfilled result never reads as success.
            Cookies = new CookieContainer();
            SetCookies = new CookieCollection();
            State = EWebStatus.UnknownError;
        }

        /// <summary>
        ///     请求结果
        /// </summary>
        public EWebStatus State { get; set; }

        public string ErrorMessage { get; set; }

        public CookieContainer Cookies { get; set; }

        public CookieCollection SetCookies { get; set; }

        public string Html { get; set; }

        public string Location { get; set; }

        public string AbsoluteUri { get; set; }

        public Encoding Encode { get; set; }

        public string HeaderCookie { get; set; }

        public byte[] Data { get; set; }

        public HttpStatusCode StatusCode { get; set; }

        public string StatusDescript { get; set; }

        public WebHeaderCollection HeaderCollection { get; set; }
    }
}
