/*
 * Sends HTTP requests through HttpWebRequest and fills a RequestResult with the text, bytes,
 * headers, cookies and error state. A static constructor chooses once between a legacy and a
 * modern mapping from ESecurityProtocolType to ServicePointManager.SecurityProtocol.
 * SetSecurityProtocol records a chosen protocol, and GetHttpRequest applies it again on later
 * requests when the request asks for it. Each Html or File method builds its request with
 * GetHttpRequest, reads the response, and maps a WebException or other exception into State and
 * ErrorMessage instead of throwing. Each of them then aborts the request in finally. The
 * process-wide settings (SecurityProtocol, certificate callback, DefaultConnectionLimit) are
 * shared by every request in the process.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Jw.Common;
using log4net;
using Pro.Custom.HttpRequest.Enum;
using RequestHead = Privonex.sogouapi.HttpRequest.RequestHead;
namespace Pro.Custom.HttpRequest;

public class HttpRequestBase
{
	private static ESecurityProtocolType currentProtocol;

	/// <summary>
	/// True selects ApplyLegacyProtocol for later SetSecurityProtocol calls. InitializeProtocols
	/// sets it to false only when the OS check passes and the modern mapping applies without error.
	/// </summary>
	private static bool useLegacyProtocols;

	/// <summary>
	/// Once true, InitializeProtocols only reruns when called with force.
	/// </summary>
	private static bool protocolsInitialized;

	[MethodImpl(MethodImplOptions.NoInlining)]
	static HttpRequestBase()
	{
		// These assignments run before the forced initialization, so the legacy path stays the
		// fallback if InitializeProtocols throws and only logs.
		useLegacyProtocols = true;
		protocolsInitialized = false;
		InitializeProtocols(force: true);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[CompilerGenerated]
	internal static ESecurityProtocolType GetCurrentProtocol()
	{
		return currentProtocol;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[CompilerGenerated]
	internal static void SetCurrentProtocol(ESecurityProtocolType value)
	{
		currentProtocol = value;
	}

	/// <summary>
	/// Stores Stype, installs a certificate callback that accepts only certificates with no policy
	/// errors, and then applies Stype. Errors are logged and not rethrown.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void SetSecurityProtocol(ESecurityProtocolType Stype, bool isForceReset = false)
	{
		try
		{
			SetCurrentProtocol(Stype);
			ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
			// With isForceReset this first reapplies the TLS_SSL default and may switch between
			// the legacy and modern paths. Because it runs before the Apply call below, Stype
			// always wins over that default.
			InitializeProtocols(isForceReset);
			if (useLegacyProtocols)
			{
				ApplyLegacyProtocol(Stype);
			}
			else
			{
				ApplyModernProtocol(Stype);
			}
		}
		catch (Exception ex)
		{
			LogService.GetInstance().GetLogger().Error((object)ErrorMessages.Get(1606), ex);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void InitializeProtocols(bool force = false)
	{
		try
		{
			// After the static constructor has run, protocolsInitialized is true, so a call
			// without force does nothing.
			if (force || !protocolsInitialized)
			{
				// The modern mapping is tried first. If it throws (it returns false), the code
				// falls back to the legacy mapping.
				if (SupportsModernProtocols() && ApplyModernProtocol(ESecurityProtocolType.TLS_SSL))
				{
					useLegacyProtocols = false;
				}
				else
				{
					useLegacyProtocols = true;
					ApplyLegacyProtocol(ESecurityProtocolType.TLS_SSL);
				}
				protocolsInitialized = true;
			}
		}
		catch (Exception e)
		{
			LogService.GetInstance().GetLogger().Error((object)ErrorMessages.Get(1668), e);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool SupportsModernProtocols()
	{
		try
		{
			// A major version below 6 selects the legacy path. For example, a version of 5.1 gives
			// false.
			return Environment.OSVersion.Version.Major >= 6;
		}
		catch (Exception e)
		{
			LogService.GetInstance().GetLogger().Error((object)ErrorMessages.Get(1728), e);
			// If the OS version cannot be read, the code assumes modern protocols are available.
			return true;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool ApplyLegacyProtocol(ESecurityProtocolType protocolType)
	{
		try
		{
			if (protocolType == ESecurityProtocolType.NoSecurity || protocolType == ESecurityProtocolType.TLS_SSL)
			{
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls;
			}
			else if (protocolType == ESecurityProtocolType.TLS)
			{
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
			}
			else if (protocolType == ESecurityProtocolType.SSL)
			{
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;
			}
			else if (protocolType == ESecurityProtocolType.TLS12)
			{
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			}
			else
			{
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls;
			}
			return true;
		}
		catch (Exception e)
		{
			LogService.GetInstance().GetLogger().Error((object)ErrorMessages.Get(1784), e);
			return false;
		}
	}

	/// <summary>
	/// Same shape as ApplyLegacyProtocol, but the combined and unknown cases enable Tls, Tls11 and
	/// Tls12, and TLS adds Tls11. Returns false when the setter throws, which makes
	/// InitializeProtocols fall back to legacy.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool ApplyModernProtocol(ESecurityProtocolType protocolType)
	{
		try
		{
			if (protocolType == ESecurityProtocolType.NoSecurity || protocolType == ESecurityProtocolType.TLS_SSL)
			{
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
			}
			else if (protocolType == ESecurityProtocolType.TLS)
			{
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11;
			}
			else if (protocolType == ESecurityProtocolType.SSL)
			{
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;
			}
			else if (protocolType == ESecurityProtocolType.TLS12)
			{
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			}
			else
			{
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
			}
			return true;
		}
		catch (Exception e)
		{
			LogService.GetInstance().GetLogger().Error((object)ErrorMessages.Get(1784), e);
			return false;
		}
	}

	/// <summary>
	/// Makes TryTime attempts in total, pausing 2000 ms between them. It stops early on Success or
	/// UnknownError, so only WebException statuses are retried.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static RequestResult HttpWebRequestHtml(RequestParament reqParament, int TryTime)
	{
		// For example, TryTime 3 gives two attempts in the loop and then a final attempt whose
		// result is returned whatever its state. With TryTime 1 or less, only the final call runs.
		for (int i = 1; i < TryTime; i++)
		{
			RequestResult requestResult = HttpWebRequestHtml(reqParament);
			if (requestResult.State == EWebStatus.Success || requestResult.State == EWebStatus.UnknownError)
			{
				return requestResult;
			}
			Thread.Sleep(2000);
		}
		return HttpWebRequestHtml(reqParament);
	}

	/// <summary>
	/// Reads the response body as text into Html. Failures are returned in the result rather than
	/// thrown.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static RequestResult HttpWebRequestHtml(RequestParament reqParament)
	{
		// Raises the process-wide limit in steps of 500 while it is under 1000. For example, a
		// limit of 2 becomes 502 and then 1002, after which it stays.
		if (ServicePointManager.DefaultConnectionLimit < 1000)
		{
			ServicePointManager.DefaultConnectionLimit += 500;
		}
		RequestResult requestResult = new RequestResult();
		requestResult.State = EWebStatus.Success;
		HttpWebRequest httpWebRequest = null;
		try
		{
			httpWebRequest = GetHttpRequest(reqParament);
			using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
			{
				// The container is the one GetHttpRequest created and seeded, so it holds both the
				// sent cookies and any cookies set by the response.
				requestResult.Cookies = httpWebRequest.CookieContainer;
				if (httpWebResponse.Cookies.Count > 0)
				{
					requestResult.SetCookies.Add(httpWebResponse.Cookies);
				}
				requestResult.HeaderCollection = httpWebResponse.Headers;
				requestResult.Location = httpWebResponse.Headers[ErrorMessages.Get(1838)];
				requestResult.HeaderCookie = httpWebResponse.Headers[ErrorMessages.Get(1858)];
				requestResult.AbsoluteUri = httpWebResponse.ResponseUri.AbsoluteUri;
				requestResult.Html = ReadResponseText(reqParament.Method, httpWebResponse, reqParament.Encoding);
			}
		}
		catch (WebException ex)
		{
			// A WebException may carry no response (for example on a timeout). In that case only
			// ErrorMessage and State are filled, and ReadResponseText returns empty text.
			if (ex.Response != null)
			{
				requestResult.HeaderCollection = ex.Response.Headers;
				requestResult.StatusCode = ((HttpWebResponse)ex.Response).StatusCode;
				requestResult.StatusDescript = ((HttpWebResponse)ex.Response).StatusDescription;
			}
			// Keeps the server's error body so callers can inspect it.
			requestResult.Html = ReadResponseText(reqParament.Method, ex.Response, reqParament.Encoding);
			requestResult.ErrorMessage = ex.Message;
			// The cast keeps the numeric WebExceptionStatus value as an EWebStatus, and the retry
			// overload tests that value.
			requestResult.State = (EWebStatus)ex.Status;
			if (!reqParament.IsDisPrintLog)
			{
				LogService.GetInstance().GetLogger().Error((object)(ErrorMessages.Get(1882) + requestResult.State.ToString() + ErrorMessages.Get(1912) + reqParament.HostUrl + ErrorMessages.Get(1922)), ex);
			}
		}
		catch (Exception ex2)
		{
			requestResult.ErrorMessage = ex2.Message;
			requestResult.Html = string.Empty;
			requestResult.State = EWebStatus.UnknownError;
			if (!reqParament.IsDisPrintLog)
			{
				LogService.GetInstance().GetLogger().Error((object)(ErrorMessages.Get(1928) + requestResult.State.ToString() + ErrorMessages.Get(1912) + reqParament.HostUrl + ErrorMessages.Get(1922)), ex2);
			}
		}
		finally
		{
			try
			{
				// httpWebRequest is still null when GetHttpRequest itself threw, so cleanup is
				// skipped in that case.
				if (httpWebRequest != null)
				{
					ServicePoint servicePoint = httpWebRequest.ServicePoint;
					string connectionGroupName = httpWebRequest.ConnectionGroupName;
					// When the service point has more than 10 open connections, this request's
					// connection group is closed to free them.
					if (servicePoint != null && servicePoint.CurrentConnections > 10)
					{
						servicePoint.CloseConnectionGroup(connectionGroupName);
					}
					// Abort runs after the response has been disposed. Errors from cleanup are
					// logged and do not change the result.
					httpWebRequest.Abort();
					httpWebRequest = null;
				}
			}
			catch (Exception ex3)
			{
				if (!reqParament.IsDisPrintLog)
				{
					LogService.GetInstance().GetLogger().Error((object)ErrorMessages.Get(1948), ex3);
				}
			}
		}
		return requestResult;
	}

	/// <summary>
	/// Retry wrapper with the same rules as the Html overload: TryTime attempts in total, a 2000 ms
	/// pause, and a stop on Success or UnknownError.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static RequestResult HttpWebRequestFile(RequestParament reqParament, int TryTime)
	{
		for (int i = 1; i < TryTime; i++)
		{
			RequestResult requestResult = HttpWebRequestFile(reqParament);
			if (requestResult.State == EWebStatus.Success || requestResult.State == EWebStatus.UnknownError)
			{
				return requestResult;
			}
			Thread.Sleep(2000);
		}
		return HttpWebRequestFile(reqParament);
	}

	/// <summary>
	/// Same request flow as HttpWebRequestHtml, but the success path stores the raw body bytes in
	/// Data instead of decoding text.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static RequestResult HttpWebRequestFile(RequestParament reqParament)
	{
		if (ServicePointManager.DefaultConnectionLimit < 1000)
		{
			ServicePointManager.DefaultConnectionLimit += 500;
		}
		RequestResult requestResult = new RequestResult();
		requestResult.State = EWebStatus.Success;
		HttpWebRequest httpWebRequest = null;
		try
		{
			httpWebRequest = GetHttpRequest(reqParament);
			using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
			{
				requestResult.Cookies = httpWebRequest.CookieContainer;
				if (httpWebResponse.Cookies.Count > 0)
				{
					requestResult.SetCookies.Add(httpWebResponse.Cookies);
				}
				requestResult.HeaderCollection = httpWebResponse.Headers;
				requestResult.Location = httpWebResponse.Headers[ErrorMessages.Get(1838)];
				requestResult.HeaderCookie = httpWebResponse.Headers[ErrorMessages.Get(1858)];
				requestResult.AbsoluteUri = httpWebResponse.ResponseUri.AbsoluteUri;
				using (Stream stream = httpWebResponse.GetResponseStream())
				{
					using MemoryStream memoryStream = new MemoryStream();
					// Copies the body in 512-byte chunks until Read returns 0. For example, a
					// 1300-byte body is read as 512, 512 and 276 bytes.
					byte[] array = new byte[512];
					int num;
					while ((num = stream.Read(array, 0, array.Length)) > 0)
					{
						memoryStream.Write(array, 0, num);
					}
					requestResult.Data = memoryStream.ToArray();
				}
			}
		}
		catch (WebException ex)
		{
			if (ex.Response != null)
			{
				requestResult.HeaderCollection = ex.Response.Headers;
				requestResult.StatusCode = ((HttpWebResponse)ex.Response).StatusCode;
				requestResult.StatusDescript = ((HttpWebResponse)ex.Response).StatusDescription;
			}
			// On failure the error body is still decoded as text into Html and appended to the log
			// message.
			requestResult.Html = ReadResponseText(reqParament.Method, ex.Response, reqParament.Encoding);
			requestResult.State = (EWebStatus)ex.Status;
			requestResult.ErrorMessage = ex.Message;
			if (!reqParament.IsDisPrintLog)
			{
				LogService.GetInstance().GetLogger().Error((object)(ErrorMessages.Get(1970) + requestResult.State.ToString() + ErrorMessages.Get(1912) + reqParament.HostUrl + ErrorMessages.Get(1990) + requestResult.Html), ex);
			}
		}
		catch (Exception ex2)
		{
			requestResult.Html = string.Empty;
			requestResult.ErrorMessage = ex2.Message;
			requestResult.State = EWebStatus.UnknownError;
			if (!reqParament.IsDisPrintLog)
			{
				LogService.GetInstance().GetLogger().Error((object)(ErrorMessages.Get(1928) + requestResult.State.ToString() + ErrorMessages.Get(1912) + reqParament.HostUrl + ErrorMessages.Get(1922)), ex2);
			}
		}
		finally
		{
			try
			{
				if (httpWebRequest != null)
				{
					ServicePoint servicePoint = httpWebRequest.ServicePoint;
					string connectionGroupName = httpWebRequest.ConnectionGroupName;
					if (servicePoint != null && servicePoint.CurrentConnections > 10)
					{
						servicePoint.CloseConnectionGroup(connectionGroupName);
					}
					httpWebRequest.Abort();
					httpWebRequest = null;
				}
			}
			catch (Exception ex3)
			{
				if (!reqParament.IsDisPrintLog)
				{
					LogService.GetInstance().GetLogger().Error((object)ErrorMessages.Get(1948), ex3);
				}
			}
		}
		return requestResult;
	}

	/// <summary>
	/// Streams the body to AsyncDownCallback chunk by chunk and reports Ready, Active, optional
	/// Cancel, and finally Success or Failure. The body is not kept in the result.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static RequestResult HttpWebRequestFile(RequestParament reqParament, RequestHandler AsyncDownCallback)
	{
		// Without a callback, this falls back to the buffered overload, which fills Data.
		if (AsyncDownCallback == null)
		{
			return HttpWebRequestFile(reqParament);
		}
		if (ServicePointManager.DefaultConnectionLimit < 1000)
		{
			ServicePointManager.DefaultConnectionLimit += 500;
		}
		RequestResult requestResult = new RequestResult();
		// State starts as UnknownError and becomes Success only in finally, once the whole body
		// has been read.
		requestResult.State = EWebStatus.UnknownError;
		HttpWebRequest httpWebRequest = null;
		// This flag is true only when the read loop ended because Read returned 0. Cancellation
		// and exceptions leave it false.
		bool flag = false;
		RequestHandlerEvent requestHandlerEvent = new RequestHandlerEvent();
		try
		{
			// Ready is reported before the request is built, so an exception thrown by the
			// callback is caught below and ends as Failure.
			requestHandlerEvent.State = ERequestState.Ready;
			AsyncDownCallback(requestHandlerEvent);
			httpWebRequest = GetHttpRequest(reqParament);
			using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
			{
				requestResult.Cookies = httpWebRequest.CookieContainer;
				if (httpWebResponse.Cookies.Count > 0)
				{
					requestResult.SetCookies.Add(httpWebResponse.Cookies);
				}
				requestResult.HeaderCollection = httpWebResponse.Headers;
				requestResult.Location = httpWebResponse.Headers[ErrorMessages.Get(1838)];
				requestResult.HeaderCookie = httpWebResponse.Headers[ErrorMessages.Get(1858)];
				requestResult.AbsoluteUri = httpWebResponse.ResponseUri.AbsoluteUri;
				requestHandlerEvent.State = ERequestState.Active;
				// ContentLength is -1 when the response gives no length, so TotalBytes can be -1.
				requestHandlerEvent.TotalBytes = httpWebResponse.ContentLength;
				using Stream stream = httpWebResponse.GetResponseStream();
				byte[] array = new byte[512];
				// The first chunk is reported with ReadedBytes 0 and Offset set to the number of
				// bytes read. Offset always gives the count of valid bytes in CurData.
				int num = stream.Read(array, 0, 512);
				requestHandlerEvent.CurData = array;
				requestHandlerEvent.ReadedBytes = 0L;
				requestHandlerEvent.Offset = num;
				AsyncDownCallback(requestHandlerEvent);
				while (num > 0)
				{
					// IsCancle is checked before each further read. A cancel reports Cancel and
					// leaves num above 0, so finally then reports Failure as well.
					if (reqParament.IsCancle)
					{
						requestHandlerEvent.State = ERequestState.Cancel;
						AsyncDownCallback(requestHandlerEvent);
						break;
					}
					// A new array is used for each chunk, so a callback may keep a reference to an
					// earlier CurData without it being overwritten.
					array = new byte[512];
					num = stream.Read(array, 0, 512);
					requestHandlerEvent.Offset = num;
					requestHandlerEvent.CurData = array;
					// ReadedBytes adds only the reads after the first. For example, reads of 512,
					// 300 and 0 report 0, 300 and 300. The final zero-length read is still passed
					// to the callback.
					requestHandlerEvent.ReadedBytes += num;
					AsyncDownCallback(requestHandlerEvent);
				}
				// An empty body (first Read returns 0) skips the loop and still counts as success.
				flag = num <= 0;
			}
		}
		catch (WebException ex)
		{
			if (ex.Response != null)
			{
				requestResult.HeaderCollection = ex.Response.Headers;
				requestResult.StatusCode = ((HttpWebResponse)ex.Response).StatusCode;
				requestResult.StatusDescript = ((HttpWebResponse)ex.Response).StatusDescription;
			}
			requestResult.Html = ReadResponseText(reqParament.Method, ex.Response, reqParament.Encoding);
			requestResult.State = (EWebStatus)ex.Status;
			requestResult.ErrorMessage = ex.Message;
			flag = false;
			if (!reqParament.IsDisPrintLog)
			{
				LogService.GetInstance().GetLogger().Error((object)(ErrorMessages.Get(1882) + requestResult.State.ToString() + ErrorMessages.Get(1912) + reqParament.HostUrl + ErrorMessages.Get(2008)), ex);
			}
		}
		catch (Exception ex2)
		{
			requestResult.Html = string.Empty;
			requestResult.State = EWebStatus.UnknownError;
			requestResult.ErrorMessage = ex2.Message;
			flag = false;
			if (!reqParament.IsDisPrintLog)
			{
				LogService.GetInstance().GetLogger().Error((object)(ErrorMessages.Get(1928) + requestResult.State.ToString() + ErrorMessages.Get(1912) + reqParament.HostUrl + ErrorMessages.Get(1922)), ex2);
			}
		}
		finally
		{
			try
			{
				// The closing event is sent after the catch blocks, so each run ends with exactly
				// one Success or Failure callback unless the callback itself throws here.
				if (flag)
				{
					requestResult.State = EWebStatus.Success;
					requestHandlerEvent.State = ERequestState.Success;
					AsyncDownCallback(requestHandlerEvent);
				}
				else
				{
					requestHandlerEvent.State = ERequestState.Failure;
					AsyncDownCallback(requestHandlerEvent);
				}
				if (httpWebRequest != null)
				{
					ServicePoint servicePoint = httpWebRequest.ServicePoint;
					string connectionGroupName = httpWebRequest.ConnectionGroupName;
					if (servicePoint != null && servicePoint.CurrentConnections > 10)
					{
						servicePoint.CloseConnectionGroup(connectionGroupName);
					}
					httpWebRequest.Abort();
					httpWebRequest = null;
				}
			}
			catch (Exception ex3)
			{
				if (!reqParament.IsDisPrintLog)
				{
					LogService.GetInstance().GetLogger().Error((object)(ErrorMessages.Get(2016) + reqParament.HostUrl), ex3);
				}
			}
		}
		return requestResult;
	}

	/// <summary>
	/// Builds and configures the request. When Data is present it also writes the request body, so
	/// it must be the last step before GetResponse.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static HttpWebRequest GetHttpRequest(RequestParament reqParament)
	{
		HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(reqParament.HostUrl);
		httpWebRequest.AllowAutoRedirect = reqParament.AllowAutoRedirect;
		// A TimeOut or ReadWriteTimeout of zero or less leaves the HttpWebRequest default in
		// place.
		if (reqParament.TimeOut > 0)
		{
			httpWebRequest.Timeout = reqParament.TimeOut;
		}
		if (reqParament.ReadWriteTimeout > 0)
		{
			httpWebRequest.ReadWriteTimeout = reqParament.ReadWriteTimeout;
		}
		httpWebRequest.ProtocolVersion = reqParament.HttpwebVersion;
		httpWebRequest.Method = reqParament.Method.ToString();
		// With disContentType set, no Content-Type is sent. Otherwise an empty ContentType falls
		// back to a value from ErrorMessages.
		if (!reqParament.disContentType)
		{
			if (string.IsNullOrEmpty(reqParament.ContentType))
			{
				httpWebRequest.ContentType = ErrorMessages.Get(2040);
			}
			else
			{
				httpWebRequest.ContentType = reqParament.ContentType;
			}
		}
		// A default header from ErrorMessages is added only when the caller gives no headers. Its
		// value is the same one ReadResponseText compares against the response header.
		if (reqParament.Headers.Count <= 0)
		{
			httpWebRequest.Headers.Set(ErrorMessages.Get(2110), ErrorMessages.Get(2144));
		}
		else
		{
			httpWebRequest.Headers.Add(reqParament.Headers);
		}
		httpWebRequest.KeepAlive = reqParament.KeepAlive;
		RequestHead head = reqParament.Head;
		if (head != null)
		{
			httpWebRequest.Accept = head.Accept;
			httpWebRequest.UserAgent = head.UserAgent;
		}
		// With the proxy switch off, the proxy is set to null. With it on and no request proxy,
		// the request keeps the default proxy.
		if (!HttpRequestConfig.IsProxyOpen)
		{
			httpWebRequest.Proxy = null;
		}
		else if (HttpRequestConfig.IsProxyOpen && reqParament.Proxy != null)
		{
			httpWebRequest.Proxy = reqParament.Proxy;
		}
		httpWebRequest.ServicePoint.Expect100Continue = reqParament.Expect100Continue;
		// The per-host limit is lifted on the shared ServicePoint, which affects every request to
		// the same host.
		httpWebRequest.ServicePoint.ConnectionLimit = int.MaxValue;
		if (!string.IsNullOrEmpty(reqParament.ReferUrl))
		{
			httpWebRequest.Referer = reqParament.ReferUrl;
		}
		// A new container is created for each request and seeded with the caller's cookies. The
		// Html and File methods return it as Cookies.
		httpWebRequest.CookieContainer = new CookieContainer();
		if (reqParament.Cookies != null && reqParament.Cookies.Count > 0)
		{
			httpWebRequest.CookieContainer.Add(reqParament.Cookies);
		}
		if (reqParament.OpenSecurityProtocol && GetCurrentProtocol() != ESecurityProtocolType.NoSecurity)
		{
			SetSecurityProtocol(GetCurrentProtocol());
		}
		if (reqParament.Data != null && reqParament.Data.Length != 0)
		{
			// ContentLength is set before GetRequestStream, which HttpWebRequest requires. The
			// body is written and the stream closed here.
			httpWebRequest.ContentLength = reqParament.Data.Length;
			using Stream stream = httpWebRequest.GetRequestStream();
			stream.Write(reqParament.Data, 0, reqParament.Data.Length);
		}
		return httpWebRequest;
	}

	/// <summary>
	/// Returns empty text for HEAD requests and for a missing response. Otherwise it decodes the
	/// body with the given encoding.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static string ReadResponseText(RequestMethod method, WebResponse response, Encoding encoding)
	{
		string empty = string.Empty;
		if (method == RequestMethod.HEAD)
		{
			return string.Empty;
		}
		if (response == null)
		{
			return string.Empty;
		}
		// When the response header named by ErrorMessages matches the expected value, ignoring
		// case, the stream is passed to MyCompression.UnMakeGZipToString instead of being read
		// directly.
		if (string.Equals(response.Headers[ErrorMessages.Get(2156)], ErrorMessages.Get(2144), StringComparison.OrdinalIgnoreCase))
		{
			empty = MyCompression.UnMakeGZipToString(response.GetResponseStream(), encoding);
		}
		else
		{
			using StreamReader streamReader = new StreamReader(response.GetResponseStream(), encoding);
			empty = streamReader.ReadToEnd();
		}
		return empty;
	}
}
