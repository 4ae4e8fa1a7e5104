/*
 * Holds the settings for one HTTP request: URL, method, header preset, body as text and/or raw
 * bytes, cookies, proxy, redirect and keep-alive switches, protocol version, encoding and retry
 * count. Every constructor sets the security protocol to the system default and then calls
 * Initialize, which first writes fixed defaults and then applies the arguments. The byte-array
 * overloads also store the body bytes after Initialize. Everything else is plain get/set pairs
 * that replace a field with no checks, so settings can be changed after construction and before
 * the item is used.
 */
using System;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using Privonex.zenriria;
using App.Http;

namespace Privonex.zenriria.Http
{
	/// <summary>
	/// Mutable request settings; a setting that no constructor gives keeps its default until a Set
	/// method is called.
	/// </summary>
	internal class HttpRequestItem
	{
		private bool keepAlive;

		/// <summary>
		/// No constructor sets this, so it stays false until SetFlag is called.
		/// </summary>
		private bool flag;

		/// <summary>
		/// Stays null unless SetReferer is called.
		/// </summary>
		private string referer;

		/// <summary>
		/// Initialize gives each item its own new collection, so this is non-null after
		/// construction unless SetCookies later assigns null.
		/// </summary>
		private CookieCollection cookies;

		/// <summary>
		/// Null unless a byte-array constructor or SetPostBytes sets it; the array is stored by
		/// reference, so later changes by the caller still show here.
		/// </summary>
		private byte[] postBytes;

		private Encoding encoding;

		private bool allowAutoRedirect;

		private HttpRequest.RequestHead requestHead;

		private WebHeaderCollection headers;

		private string url;

		private Version protocolVersion;

		/// <summary>
		/// Not set by Initialize, so it is false unless SetDecompress is called.
		/// </summary>
		private bool decompress;

		private bool expect100Continue;

		private HttpMethod method;

		private bool saveCookies;

		private SecurityProtocolType securityProtocol;

		private IWebProxy proxy;

		/// <summary>
		/// Set to string.Empty by the overloads that take no data; an overload that does take data
		/// stores whatever it is given, null included.
		/// </summary>
		private string postData;

		private int retryCount;

		/// <summary>
		/// Not set by any constructor, so it starts false.
		/// </summary>
		private bool returnBytes;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, HttpMethod method)
		{
			// Set here and not in Initialize, so every constructor has to repeat this line to get
			// the same starting value.
			securityProtocol = SecurityProtocolType.SystemDefault;
			// The shortest overload uses the PCHeader preset and an empty body.
			Initialize(url, null, method, HttpRequest.RequestHead.PCHeader, string.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, HttpMethod method, HttpRequest.RequestHead head)
		{
			securityProtocol = SecurityProtocolType.SystemDefault;
			Initialize(url, null, method, head, string.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, HttpMethod method, string data)
		{
			securityProtocol = SecurityProtocolType.SystemDefault;
			Initialize(url, null, method, HttpRequest.RequestHead.PCHeader, data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, CookieCollection cookieCollection, HttpMethod method)
		{
			securityProtocol = SecurityProtocolType.SystemDefault;
			Initialize(url, cookieCollection, method, HttpRequest.RequestHead.PCHeader, string.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, CookieCollection cookieCollection, HttpMethod method, string data)
		{
			securityProtocol = SecurityProtocolType.SystemDefault;
			Initialize(url, cookieCollection, method, HttpRequest.RequestHead.PCHeader, data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, CookieCollection cookieCollection, HttpMethod method, HttpRequest.RequestHead head)
		{
			securityProtocol = SecurityProtocolType.SystemDefault;
			Initialize(url, cookieCollection, method, head, string.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, CookieCollection cookieCollection, HttpMethod method, HttpRequest.RequestHead head, string data)
		{
			securityProtocol = SecurityProtocolType.SystemDefault;
			Initialize(url, cookieCollection, method, head, data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, CookieCollection cookieCollection, HttpMethod method, byte[] bytes)
		{
			securityProtocol = SecurityProtocolType.SystemDefault;
			Initialize(url, cookieCollection, method, HttpRequest.RequestHead.PCHeader, string.Empty);
			// Runs after Initialize, which never touches postBytes, so the bytes are not
			// overwritten. The item then holds an empty postData together with these bytes.
			SetPostBytes(bytes);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, CookieCollection cookieCollection, HttpMethod method, byte[] bytes, string data)
		{
			securityProtocol = SecurityProtocolType.SystemDefault;
			Initialize(url, cookieCollection, method, HttpRequest.RequestHead.PCHeader, data);
			SetPostBytes(bytes);
		}

		/// <summary>
		/// Does the same as the previous overload with the data and bytes parameters in the other
		/// order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpRequestItem(string url, CookieCollection cookieCollection, HttpMethod method, string data, byte[] bytes)
		{
			securityProtocol = SecurityProtocolType.SystemDefault;
			Initialize(url, cookieCollection, method, HttpRequest.RequestHead.PCHeader, data);
			SetPostBytes(bytes);
		}

		/// <summary>
		/// Shared by all constructors. The fixed defaults are written first and the arguments
		/// applied after, so an argument always wins over a default.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Initialize(string url, CookieCollection cookieCollection, HttpMethod method, HttpRequest.RequestHead head, string data)
		{
			// Defaults are HTTP/1.1, no retries, keep-alive on, UTF-8, empty headers and cookies,
			// no Expect: 100-continue, no proxy, redirects off and cookie saving on.
			SetProtocolVersion(HttpVersion.Version11);
			SetRetryCount(0);
			SetKeepAlive(true);
			SetEncoding(Encoding.UTF8);
			SetHeaders(new WebHeaderCollection());
			// Must run before the merge below, which adds to this collection and would fail on a
			// null one.
			SetCookies(new CookieCollection());
			SetExpect100Continue(false);
			SetProxy(null);
			SetAllowAutoRedirect(false);
			SetSaveCookies(true);
			SetUrl(url);
			SetMethod(method);
			SetRequestHead(head);
			SetPostData(data);
			// A null or empty collection is skipped, so CookieCollection.Add is never given null.
			// The caller's collection object is not stored; only its cookies are added to the
			// item's own collection.
			if (cookieCollection != null && cookieCollection.Count > 0)
			{
				GetCookies().Add(cookieCollection);
			}
		}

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
		internal bool GetFlag()
		{
			return flag;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetFlag(bool value)
		{
			flag = value;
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

		/// <summary>
		/// Returns the live collection, so adding cookies to the result changes this item.
		/// </summary>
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
		internal HttpRequest.RequestHead GetRequestHead()
		{
			return requestHead;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetRequestHead(HttpRequest.RequestHead value)
		{
			requestHead = value;
		}

		/// <summary>
		/// Returns the live header collection; headers added through it stay on this item.
		/// </summary>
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
		internal bool GetDecompress()
		{
			return decompress;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetDecompress(bool value)
		{
			decompress = value;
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
		internal HttpMethod GetMethod()
		{
			return method;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetMethod(HttpMethod value)
		{
			method = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool GetSaveCookies()
		{
			return saveCookies;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetSaveCookies(bool value)
		{
			saveCookies = value;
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
		internal string GetPostData()
		{
			return postData;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetPostData(string value)
		{
			postData = value;
		}

		/// <summary>
		/// Initialize sets this to 0; SetRetryCount accepts any int, negatives included.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal int GetRetryCount()
		{
			return retryCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetRetryCount(int value)
		{
			retryCount = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool GetReturnBytes()
		{
			return returnBytes;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetReturnBytes(bool value)
		{
			returnBytes = value;
		}
	}
}
