using System;
using System.Net;
using System.Text;
using App.Http;

namespace Privonex.zenriria.HttpRequest
{
    /// <summary>
    /// 一次Http请求的参数（HttpRequestBase据此构建HttpWebRequest）
    /// </summary>
    internal class RequestBuilder
    {
        private readonly RequestHead head;

        internal RequestBuilder(string url, HttpMethod method, RequestHead head)
        {
            Url = url;
            Method = method;
            this.head = head;
            Headers = new WebHeaderCollection();
            Encoding = Encoding.UTF8;
            KeepAlive = true;
            ProtocolVersion = HttpVersion.Version11;
        }

        internal string Url { get; set; }
        internal HttpMethod Method { get; set; }
        internal WebHeaderCollection Headers { get; private set; }
        internal string ContentType { get; set; }
        internal byte[] PostDataBytes { get; set; }
        internal Encoding Encoding { get; set; }
        internal int TimeOut { get; set; }
        internal bool KeepAlive { get; set; }
        internal bool AllowAutoRedirect { get; set; }
        internal bool AllowReadStreamBuffering { get; set; }
        internal Version ProtocolVersion { get; set; }
        internal SecurityProtocolType SecurityProtocol { get; set; }
        internal bool Blockudi { get; set; }
        internal bool Expect100Continue { get; set; }
        internal string Referer { get; set; }
        internal CookieCollection DefinedCookie { get; set; }
        internal IWebProxy DefinedProxy { get; set; }
        internal bool IsPost { get; set; }
        internal Func<bool> IsCancel { get; set; } = () => false;
        internal bool IsHandlerError { get; set; }
        internal bool IsRecheckSecurityProtocol { get; set; }

        internal RequestHead GetHead()
        {
            return head;
        }
    }
}
