using System.Net;
using System.Text;
using Privonex.toutiaoapi.Common;

namespace Privonex.toutiaoapi.HttpRequest
{
    /// <summary>
    /// 一次Http请求的参数
    /// </summary>
    internal class HttpRequestItem
    {
        private readonly string url;
        private readonly HttpMethod method;
        private byte[] postBytes = new byte[0];
        private int timeout = 100000;
        private string contentType = "application/json";
        private readonly WebHeaderCollection headers = new WebHeaderCollection();

        internal HttpRequestItem(string url, HttpMethod method)
        {
            this.url = url;
            this.method = method;
        }

        internal string GetUrl() { return url; }
        internal HttpMethod GetMethod() { return method; }
        internal byte[] GetPostBytes() { return postBytes; }
        internal void SetPostBytes(byte[] value) { postBytes = value ?? new byte[0]; }
        internal int GetTimeout() { return timeout; }
        internal void SetTimeout(int value) { timeout = value; }
        internal string GetContentType() { return contentType; }
        internal void SetContentType(string value) { contentType = value; }
        internal WebHeaderCollection GetHeaders() { return headers; }
        internal Encoding GetEncoding() { return Encoding.UTF8; }
    }
}
