/*
 * Collects the settings for one HTTP request: address, method, header preset, referer, cookies,
 * body bytes, encoding, proxy, timeout and flags. Every constructor sets the security protocol to
 * the system default and then runs Init, which applies defaults (HTTP/1.1, keep-alive, UTF-8, no
 * gzip, no proxy, redirects allowed, zero timeout) before storing its arguments. Overloads that
 * take data store PostData after Init. Afterwards the address can be extended with SetParament or
 * the request turned into a POST with RequestPostTgs, and the small query methods read the state
 * back.
 */
using System;
using System.Net;
using System.Text;
using Privonex.sogouapi.HttpRequest.Enum;

namespace Privonex.sogouapi.HttpRequest
{
    public class RequestParament
    {
        /// <summary>
        /// Starts as SystemDefault in every constructor; IsSetSecurityProtocol compares against
        /// that value, so an untouched field means no protocol was chosen.
        /// </summary>
        private SecurityProtocolType securityProtocol;

        internal bool KeepAlive { get; set; }

        internal bool Expect100Continue { get; set; }

        internal string ContentType { get; set; }

        internal CookieCollection Cookies { get; set; }

        internal byte[] PostData { get; set; }

        internal Encoding Encoding { get; set; }

        internal bool UseGzip { get; set; }

        internal RequestHead Head { get; set; }

        public WebHeaderCollection Headers { get; set; }

        internal string Url { get; set; }

        internal Version ProtocolVersion { get; set; }

        internal bool NoCache { get; set; }

        internal bool UseProxy { get; set; }

        internal RequestMethod Method { get; set; }

        internal bool AllowAutoRedirect { get; set; }

        internal SecurityProtocolType SecurityProtocol
        {
            get
            {
                return securityProtocol;
            }
            set
            {
                securityProtocol = value;
            }
        }

        internal IWebProxy Proxy { get; set; }

        internal string Referer { get; set; }

        public int TimeOut { get; set; }

        internal bool UseDefaultCredentials { get; set; }

        /// <summary>
        /// The only public constructor: PC header preset, no cookies and an empty referer.
        /// </summary>
        public RequestParament(string hostUrl, RequestMethod method)
        {
            securityProtocol = SecurityProtocolType.SystemDefault;

            this.Init(hostUrl, null, method, RequestHead.PCHeader, string.Empty);
        }

        internal RequestParament(string hostUrl, RequestMethod method, RequestHead head)
        {
            securityProtocol = SecurityProtocolType.SystemDefault;

            this.Init(hostUrl, null, method, head, string.Empty);
        }

        internal RequestParament(string hostUrl, RequestMethod method, string referurl)
        {
            securityProtocol = SecurityProtocolType.SystemDefault;

            this.Init(hostUrl, null, method, RequestHead.PCHeader, referurl);
        }

        internal RequestParament(string hostUrl, CookieCollection cookies, RequestMethod method)
        {
            securityProtocol = SecurityProtocolType.SystemDefault;

            this.Init(hostUrl, cookies, method, RequestHead.PCHeader, string.Empty);
        }

        internal RequestParament(string hostUrl, CookieCollection cookies, RequestMethod method, string referurl)
        {
            securityProtocol = SecurityProtocolType.SystemDefault;

            this.Init(hostUrl, cookies, method, RequestHead.PCHeader, referurl);
        }

        internal RequestParament(string hostUrl, CookieCollection cookies, RequestMethod method, RequestHead head)
        {
            securityProtocol = SecurityProtocolType.SystemDefault;

            this.Init(hostUrl, cookies, method, head, string.Empty);
        }

        internal RequestParament(string hostUrl, CookieCollection cookies, RequestMethod method, RequestHead head, string referurl)
        {
            securityProtocol = SecurityProtocolType.SystemDefault;

            this.Init(hostUrl, cookies, method, head, referurl);
        }

        /// <summary>
        /// Init never sets PostData, so the body is assigned here; Method is kept as passed and is
        /// not switched to POST.
        /// </summary>
        internal RequestParament(string hostUrl, CookieCollection cookies, RequestMethod method, byte[] data)
        {
            securityProtocol = SecurityProtocolType.SystemDefault;

            this.Init(hostUrl, cookies, method, RequestHead.PCHeader, string.Empty);
            this.PostData = data;
        }

        internal RequestParament(string hostUrl, CookieCollection cookies, RequestMethod method, byte[] data, string referurl)
        {
            securityProtocol = SecurityProtocolType.SystemDefault;

            this.Init(hostUrl, cookies, method, RequestHead.PCHeader, referurl);
            this.PostData = data;
        }

        /// <summary>
        /// Same as the overload above with referer and data in the other order; both run identical
        /// steps.
        /// </summary>
        internal RequestParament(string hostUrl, CookieCollection cookies, RequestMethod method, string referurl, byte[] data)
        {
            securityProtocol = SecurityProtocolType.SystemDefault;

            this.Init(hostUrl, cookies, method, RequestHead.PCHeader, referurl);
            this.PostData = data;
        }

        /// <summary>
        /// Set to cancel an asynchronous download between two reads.
        /// </summary>
        internal bool IsCancel { get; set; }

        /// <summary>
        /// Set to keep network errors of this request out of the log.
        /// </summary>
        internal bool NotLog { get; set; }

        internal bool NotLogFlag()
        {
            return NotLog;
        }

        /// <summary>
        /// No multipart upload is built by this class, so the content type is always set.
        /// </summary>
        internal bool IsHaveFiles()
        {
            return false;
        }

        /// <summary>
        /// True when the caller chose a security protocol other than the system default.
        /// </summary>
        internal bool IsSetSecurityProtocol()
        {
            // For example, SystemDefault gives false and Tls12 gives true.
            return securityProtocol != SecurityProtocolType.SystemDefault;
        }

        internal bool GetIsCancel()
        {
            return IsCancel;
        }

        /// <summary>
        /// Makes this a POST that sends the given bytes as the body.
        /// </summary>
        internal void RequestPostTgs(byte[] data)
        {
            // Overrides whatever method the constructor received, so the body and method stay
            // consistent.
            this.Method = RequestMethod.POST;
            this.PostData = data;
        }

        /// <summary>
        /// Appends a query parameter to the address.
        /// </summary>
        internal void SetParament(string parament)
        {
            // Null or empty input is ignored, so no bare "?" or "&" is ever added.
            if (string.IsNullOrEmpty(parament)) return;
            this.Url += (this.Url.Contains("?") ? "&" : "?") + parament;
        }

        private void Init(string url, CookieCollection cookies, RequestMethod method, RequestHead head, string referer)
        {
            this.ProtocolVersion = HttpVersion.Version11;
            // TimeOut starts at 0 and can be changed afterwards through the public property.
            this.TimeOut = 0;
            this.KeepAlive = true;
            this.Encoding = Encoding.UTF8;

            // Each instance gets its own header and cookie collections, so the caller's cookie
            // collection object is never kept; its cookies are added into this new one, and later
            // additions to the caller's collection do not appear here.
            this.Headers = new WebHeaderCollection();
            this.Cookies = new CookieCollection();
            this.UseProxy = false;
            this.Proxy = null;
            this.UseGzip = false;
            this.AllowAutoRedirect = true;

            this.Url = url;
            this.Method = method;
            this.Head = head;
            this.Referer = referer;
            // A null or empty cookie argument leaves the new collection empty rather than failing.
            if (cookies != null && cookies.Count > 0) this.Cookies.Add(cookies);
        }
    }
}
