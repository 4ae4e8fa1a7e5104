/*
 * Holds the settings for one outgoing HTTP request, such as URL, method, headers, cookies, body,
 * encoding, proxy, redirects, decompression and TLS choice. Every constructor funnels into
 * Initialize. Initialize resets the settings it owns to defaults and then applies the caller's
 * URL, method, header option, post string and cookies. Overloads taking a byte array store it
 * afterwards with SetPostBytes. After construction, each setting is read and changed only through
 * its Get/Set pair, and nothing here validates or acts on the values.
 */
using System;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using Privonex.AdSDK.Common.HttpRequest.Enum;
using SecurityProtocolType = System.Net.SecurityProtocolType;

namespace Privonex.AdSDK.Common.HttpRequest
{
	/// <summary>
	/// Both postString and postBytes can hold a body at once. This class keeps both and does not
	/// choose between them.
	/// </summary>
	internal class HttpRequestItem
	{
		private bool keepAlive;

		private string referer;

		/// <summary>
		/// Right after construction this is a fresh collection from Initialize, holding any cookies
		/// the caller passed in.
		/// </summary>
		private CookieCollection cookies;

		private byte[] postBytes;

		private Encoding encoding;

		private bool allowAutoRedirect;

		private RequestHead option;

		private WebHeaderCollection headers;

		private string url;

		private Version protocolVersion;

		/// <summary>
		/// Initialize does not assign this field, so it starts false. The referer also starts null
		/// for the same reason.
		/// </summary>
		private bool expect100Continue;

		private bool useCookies;

		private RequestMethod method;

		private bool autoDecompress;

		private SecurityProtocolType securityProtocol;

		private IWebProxy proxy;

		private string postString;

		/// <summary>
		/// Initialize stores 0. This class gives the number no unit or meaning of its own.
		/// </summary>
		private int timeout;

		private bool readAsBytes;

		/// <summary>
		/// The default TLS set applied by Initialize: TLS 1.0, 1.1 and 1.2 combined as flags.
		/// </summary>
		private const SecurityProtocolType DefaultSecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, RequestMethod method)
		{
			// Initialize later calls SetSecurityProtocol with DefaultSecurityProtocol and
			// overwrites this Tls-only value, so a new instance ends up with Tls | Tls11 | Tls12.
			securityProtocol = SecurityProtocolType.Tls;
			// Overloads without a RequestHead use the one from RequestHead.PCHeader(). Overloads
			// without a string body pass string.Empty rather than null.
			Initialize(url, null, method, RequestHead.PCHeader(), string.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, RequestMethod method, RequestHead option)
		{
			securityProtocol = SecurityProtocolType.Tls;
			Initialize(url, null, method, option, string.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, RequestMethod method, string postString)
		{
			securityProtocol = SecurityProtocolType.Tls;
			Initialize(url, null, method, RequestHead.PCHeader(), postString);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, CookieCollection cookies, RequestMethod method)
		{
			securityProtocol = SecurityProtocolType.Tls;
			Initialize(url, cookies, method, RequestHead.PCHeader(), string.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, CookieCollection cookies, RequestMethod method, string postString)
		{
			securityProtocol = SecurityProtocolType.Tls;
			Initialize(url, cookies, method, RequestHead.PCHeader(), postString);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, CookieCollection cookies, RequestMethod method, RequestHead option)
		{
			securityProtocol = SecurityProtocolType.Tls;
			Initialize(url, cookies, method, option, string.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, CookieCollection cookies, RequestMethod method, RequestHead option, string postString)
		{
			securityProtocol = SecurityProtocolType.Tls;
			Initialize(url, cookies, method, option, postString);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, CookieCollection cookies, RequestMethod method, byte[] postBytes)
		{
			securityProtocol = SecurityProtocolType.Tls;
			Initialize(url, cookies, method, RequestHead.PCHeader(), string.Empty);
			// Initialize never touches postBytes, so the bytes stored here stay set, next to the
			// empty post string.
			SetPostBytes(postBytes);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, CookieCollection cookies, RequestMethod method, byte[] postBytes, string postString)
		{
			securityProtocol = SecurityProtocolType.Tls;
			Initialize(url, cookies, method, RequestHead.PCHeader(), postString);
			// This overload and the one below differ only in the order of the postString and
			// postBytes parameters. Both keep the string and the bytes.
			SetPostBytes(postBytes);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, CookieCollection cookies, RequestMethod method, string postString, byte[] postBytes)
		{
			securityProtocol = SecurityProtocolType.Tls;
			Initialize(url, cookies, method, RequestHead.PCHeader(), postString);
			SetPostBytes(postBytes);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Initialize(string url, CookieCollection cookies, RequestMethod method, RequestHead option, string postString)
		{
			// Defaults are applied before the caller's values: HTTP/1.0, keep-alive on, UTF-8,
			// empty headers and cookies, cookie use on, no proxy, redirects followed and automatic
			// decompression on.
			SetProtocolVersion(HttpVersion.Version10);
			SetTimeout(0);
			SetKeepAlive(true);
			SetEncoding(Encoding.UTF8);
			SetHeaders(new WebHeaderCollection());
			SetCookies(new CookieCollection());
			SetUseCookies(true);
			SetProxy(null);
			SetAllowAutoRedirect(true);
			SetAutoDecompress(true);
			SetSecurityProtocol(DefaultSecurityProtocol);
			SetUrl(url);
			SetMethod(method);
			SetOption(option);
			SetPostString(postString);
			// The caller's collection is not stored itself. Its cookies are added into the fresh
			// collection from SetCookies above, so a null or empty argument leaves the request
			// with no cookies. This step must come after SetCookies, which would otherwise replace
			// them.
			if (cookies != null && cookies.Count > 0)
			{
				GetCookies().Add(cookies);
			}
		}

		/// <summary>
		/// The accessors below are plain field reads and writes with no checks. A null passed to a
		/// setter is stored as is, so SetCookies(null) makes GetCookies return null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool GetKeepAlive()
		{
			return keepAlive;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetKeepAlive(bool value)
		{
			keepAlive = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal string GetReferer()
		{
			return referer;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetReferer(string value)
		{
			referer = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal CookieCollection GetCookies()
		{
			return cookies;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetCookies(CookieCollection value)
		{
			cookies = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal byte[] GetPostBytes()
		{
			return postBytes;
		}

		/// <summary>
		/// This replaces any byte body set by a constructor. The string body in postString is
		/// separate and stays unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetPostBytes(byte[] value)
		{
			postBytes = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Encoding GetEncoding()
		{
			return encoding;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetEncoding(Encoding value)
		{
			encoding = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool GetAllowAutoRedirect()
		{
			return allowAutoRedirect;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetAllowAutoRedirect(bool value)
		{
			allowAutoRedirect = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RequestHead GetOption()
		{
			return option;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetOption(RequestHead value)
		{
			option = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal WebHeaderCollection GetHeaders()
		{
			return headers;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetHeaders(WebHeaderCollection value)
		{
			headers = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal string GetUrl()
		{
			return url;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetUrl(string value)
		{
			url = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Version GetProtocolVersion()
		{
			return protocolVersion;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetProtocolVersion(Version value)
		{
			protocolVersion = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool GetExpect100Continue()
		{
			return expect100Continue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetExpect100Continue(bool value)
		{
			expect100Continue = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool GetUseCookies()
		{
			return useCookies;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetUseCookies(bool value)
		{
			useCookies = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RequestMethod GetMethod()
		{
			return method;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetMethod(RequestMethod value)
		{
			method = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool GetAutoDecompress()
		{
			return autoDecompress;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetAutoDecompress(bool value)
		{
			autoDecompress = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal SecurityProtocolType GetSecurityProtocol()
		{
			return securityProtocol;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetSecurityProtocol(SecurityProtocolType value)
		{
			securityProtocol = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IWebProxy GetProxy()
		{
			return proxy;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetProxy(IWebProxy value)
		{
			proxy = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal string GetPostString()
		{
			return postString;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetPostString(string value)
		{
			postString = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal int GetTimeout()
		{
			return timeout;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetTimeout(int value)
		{
			timeout = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool GetReadAsBytes()
		{
			return readAsBytes;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetReadAsBytes(bool value)
		{
			readAsBytes = value;
		}
	}
}
