/*
 * Holds every setting that describes one outgoing HTTP request: target URL, method, header preset,
 * cookies, body bytes, referrer, proxy, timeouts and TLS choice. Each constructor first sets
 * SecurityProtocol to TLS 1.2 and then calls InitParameter, which resets the remaining defaults
 * and applies the arguments. The constructors that take a byte array set Data afterwards.
 * Properties that InitParameter does not touch keep the type defaults: ContentType is null,
 * disContentType is false, and so on. All properties stay public and writable, so a caller can
 * override any default after construction.
 */
using System;
using System.Text;
using System.Net;
using Pro.Custom.HttpRequest.Enum;
using RequestHead = Privonex.sogouapi.HttpRequest.RequestHead;

namespace Pro.Custom.HttpRequest
{
    /// <summary>
    /// Plain settings bag with no checks. A null or empty hostUrl, or a null head, is stored as
    /// given.
    /// </summary>
    public class RequestParament
    {
        bool _allowAutoRedirect;
        public bool AllowAutoRedirect
        {
            get { return _allowAutoRedirect; }
            set { _allowAutoRedirect = value; }
        }
        /// <summary>
        /// Never set by any constructor, so it stays false unless the caller sets it.
        /// </summary>
        bool _disContentType;
        public bool disContentType
        {
            get { return _disContentType; }
            set { _disContentType = value; }
        }
        /// <summary>
        /// Stays null after construction, because neither the constructors nor InitParameter assign
        /// a content type.
        /// </summary>
        string _contentType;
        public string ContentType
        {
            get { return _contentType; }
            set { _contentType = value; }
        }
        CookieCollection _cookies;
        public CookieCollection Cookies
        {
            get { return _cookies; }
            set { _cookies = value; }
        }


        /// <summary>
        /// Stays null unless one of the three byte-array constructors is used or the caller assigns
        /// it.
        /// </summary>
        byte[] _data;
        public byte[] Data
        {
            get { return _data; }
            set { _data = value; }
        }
        System.Text.Encoding _encoding;
        public System.Text.Encoding Encoding
        {
            get { return _encoding; }
            set { _encoding = value; }
        }
        bool _expect100Continue;
        public bool Expect100Continue
        {
            get { return _expect100Continue; }
            set { _expect100Continue = value; }
        }
        RequestHead _head;
        public RequestHead Head
        {
            get { return _head; }
            set { _head = value; }
        }
        WebHeaderCollection _headers;
        public WebHeaderCollection Headers
        {
            get { return _headers; }
            set { _headers = value; }
        }
        string _hostUrl;
        public string HostUrl
        {
            get { return _hostUrl; }
            set { _hostUrl = value; }
        }
        /// <summary>
        /// InitParameter sets this to HTTP/1.1 for every instance.
        /// </summary>
        Version _httpwebVersion;
        public Version HttpwebVersion
        {
            get { return _httpwebVersion; }
            set { _httpwebVersion = value; }
        }
        /// <summary>
        /// Not initialised anywhere here, so every new instance starts with this set to false.
        /// </summary>
        bool _isCancle;
        public bool IsCancle
        {
            get { return _isCancle; }
            set { _isCancle = value; }
        }
        bool _keepAlive;
        public bool KeepAlive
        {
            get { return _keepAlive; }
            set { _keepAlive = value; }
        }
        RequestMethod _method;
        public RequestMethod Method
        {
            get { return _method; }
            set { _method = value; }
        }
        /// <summary>
        /// InitParameter sets this to true, so the TLS 1.2 value in SecurityProtocol is flagged as
        /// enabled by default.
        /// </summary>
        bool _openSecurityProtocol;
        public bool OpenSecurityProtocol
        {
            get { return _openSecurityProtocol; }
            set { _openSecurityProtocol = value; }
        }
        /// <summary>
        /// Each constructor assigns Tls12 before calling InitParameter, and InitParameter never
        /// overwrites it, so every instance starts on TLS 1.2.
        /// </summary>
        SecurityProtocolType _securityProtocol;
        public SecurityProtocolType SecurityProtocol
        {
            get { return _securityProtocol; }
            set { _securityProtocol = value; }
        }
        IWebProxy _proxy;
        public IWebProxy Proxy
        {
            get { return _proxy; }
            set { _proxy = value; }
        }
        string _referUrl;
        public string ReferUrl
        {
            get { return _referUrl; }
            set { _referUrl = value; }
        }
        /// <summary>
        /// InitParameter sets this explicitly to 0. ReadWriteTimeout below is never assigned, so it
        /// also starts at 0.
        /// </summary>
        int _timeOut;
        public int TimeOut
        {
            get { return _timeOut; }
            set { _timeOut = value; }
        }
        int _readWriteTimeout;
        public int ReadWriteTimeout
        {
            get { return _readWriteTimeout; }
            set { _readWriteTimeout = value; }
        }
        bool _isDisPrintLog;
        public bool IsDisPrintLog
        {
            get { return _isDisPrintLog; }
            set { _isDisPrintLog = value; }
        }

        /// <summary>
        /// Shortest form: no cookies, the PCHeader preset and an empty referrer. The referrer
        /// becomes string.Empty, not null.
        /// </summary>
        public RequestParament(string hostUrl, RequestMethod method)
        {
            SecurityProtocol = SecurityProtocolType.Tls12;
            InitParameter(hostUrl, null, method, RequestHead.PCHeader, string.Empty);
        }
        public RequestParament(string hostUrl, RequestMethod method, RequestHead head)
        {
            SecurityProtocol = SecurityProtocolType.Tls12;
            InitParameter(hostUrl, null, method, head, string.Empty);
        }
        public RequestParament(string hostUrl, RequestMethod method, string referurl)
        {
            SecurityProtocol = SecurityProtocolType.Tls12;
            InitParameter(hostUrl, null, method, RequestHead.PCHeader, referurl);
        }
        public RequestParament(string hostUrl, CookieCollection cookies, RequestMethod method)
        {
            SecurityProtocol = SecurityProtocolType.Tls12;
            InitParameter(hostUrl, cookies, method, RequestHead.PCHeader, string.Empty);
        }
        public RequestParament(string hostUrl, CookieCollection cookies, RequestMethod method, string referurl)
        {
            SecurityProtocol = SecurityProtocolType.Tls12;
            InitParameter(hostUrl, cookies, method, RequestHead.PCHeader, referurl);
        }
        public RequestParament(string hostUrl, CookieCollection cookies, RequestMethod method, RequestHead head)
        {
            SecurityProtocol = SecurityProtocolType.Tls12;
            InitParameter(hostUrl, cookies, method, head, string.Empty);
        }
        public RequestParament(string hostUrl, CookieCollection cookies, RequestMethod method, RequestHead head, string referurl)
        {
            SecurityProtocol = SecurityProtocolType.Tls12;
            InitParameter(hostUrl, cookies, method, head, referurl);
        }
        /// <summary>
        /// Data is set after InitParameter, because InitParameter does not touch the body bytes.
        /// </summary>
        public RequestParament(string hostUrl, CookieCollection cookies, RequestMethod method, byte[] data)
        {
            SecurityProtocol = SecurityProtocolType.Tls12;
            InitParameter(hostUrl, cookies, method, RequestHead.PCHeader, string.Empty);
            Data = data;
        }
        public RequestParament(string hostUrl, CookieCollection cookies, RequestMethod method, byte[] data, string referurl)
        {
            SecurityProtocol = SecurityProtocolType.Tls12;
            InitParameter(hostUrl, cookies, method, RequestHead.PCHeader, referurl);
            Data = data;
        }
        /// <summary>
        /// Same result as the overload above, with the referrer and the data arguments given in the
        /// other order.
        /// </summary>
        public RequestParament(string hostUrl, CookieCollection cookies, RequestMethod method, string referurl, byte[] data)
        {
            SecurityProtocol = SecurityProtocolType.Tls12;
            InitParameter(hostUrl, cookies, method, RequestHead.PCHeader, referurl);
            Data = data;
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        void InitParameter(string hostUrl, CookieCollection cookies, RequestMethod method, RequestHead head, string referurl)
        {
            // These assignments run in every constructor. Proxy is set to null and KeepAlive and
            // Expect100Continue to false, and none of them can be chosen through a constructor.
            HttpwebVersion = HttpVersion.Version11;
            TimeOut = 0;
            AllowAutoRedirect = true;
            Encoding = Encoding.UTF8;
            // New collections are created here so each instance owns its own headers and cookies,
            // never sharing them with another instance.
            Headers = new WebHeaderCollection();
            Cookies = new CookieCollection();
            KeepAlive = false;
            Proxy = null;
            Expect100Continue = false;
            OpenSecurityProtocol = true;
            HostUrl = hostUrl;
            Method = method;
            Head = head;
            ReferUrl = referurl;
            // A null or empty argument leaves the new empty collection in place. Otherwise the
            // cookies are added into this instance's own collection. As a result, cookies added to
            // the caller's collection later do not appear here.
            if (cookies != null && cookies.Count > 0)
            {
                Cookies.Add(cookies);
            }
        }
    }
}
