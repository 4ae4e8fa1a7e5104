/*
 * Sends HTTP requests through HttpWebRequest and returns the outcome as a RequestResult: decoded
 * text, a byte array, or 512-byte chunks handed to a callback. GetHttpRequest creates and
 * configures each request and writes its body. The request methods read the response and map a
 * WebException status into EWebStatus. In finally they abort any request that was created.
 * Protocol choice lives in static state on ServicePointManager: the static constructor detects a
 * modern or legacy protocol set once, and SetSecurityProtocol reapplies a chosen value, which
 * GetHttpRequest does per request when asked. Overloads that take a try count repeat a call with a
 * two-second pause.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Pro.Custom.HttpRequest.Enum;

namespace Pro.Custom.HttpRequest
{
	/// <summary>
	/// Every member is static, so instances carry no state; all settings touched here are
	/// process-wide.
	/// </summary>
	public class HttpRequestBase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HttpRequestBase()
		{
		}

		internal static ESecurityProtocolType CurrentSecurityProtocol { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		static HttpRequestBase()
		{
			useLegacyProtocols = true;
			isSecurityProtocolInitialized = false;
			// Forced detection, so ServicePointManager has a protocol set before any request is
			// built.
			InitSecurityProtocol(true);
		}

		/// <summary>
		/// Records Stype, installs a certificate check, then applies Stype through the legacy or
		/// modern mapping chosen by detection. Exceptions are logged and swallowed, so
		/// CurrentSecurityProtocol can change even when applying it failed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetSecurityProtocol(ESecurityProtocolType Stype, bool isForceReset = false)
		{
			try
			{
				CurrentSecurityProtocol = Stype;
				// Replaces any earlier global callback; a certificate is accepted only when
				// SslPolicyErrors is None, so chain or name errors fail the handshake.
				ServicePointManager.ServerCertificateValidationCallback = ((object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors) => errors == SslPolicyErrors.None);
				// With isForceReset false this returns at once once detection has run; with true
				// it probes again and sets TLS_SSL defaults, which the next lines then overwrite
				// with Stype.
				InitSecurityProtocol(isForceReset);
				if (useLegacyProtocols)
				{
					ApplyLegacySecurityProtocol(Stype);
				}
				else
				{
					ApplySecurityProtocol(Stype);
				}
			}
			catch (Exception ex)
			{
				M5xmTjnDhdckkHHIgq.Bi3bdhHRqm7KOoDcgw.GXnHfZ9fJ().yjDjhdckk().Error(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(258), ex);
			}
		}

		/// <summary>
		/// Decides once whether the combined modern set can be used. If it can, useLegacyProtocols
		/// becomes false. Otherwise the single-protocol mapping is used from then on.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void InitSecurityProtocol(bool force = false)
		{
			try
			{
				// Non-forced calls stop here after the first successful detection.
				if (!force && isSecurityProtocolInitialized)
				{
					return;
				}
				// On an old OS the modern set is never tried; when assigning it throws,
				// ApplySecurityProtocol returns false and the legacy branch runs.
				if (IsModernOs && ApplySecurityProtocol(ESecurityProtocolType.TLS_SSL))
				{
					useLegacyProtocols = false;
				}
				else
				{
					useLegacyProtocols = true;
					ApplyLegacySecurityProtocol(ESecurityProtocolType.TLS_SSL);
				}
				// Reached only without an exception, so a failed detection is retried by the next
				// call.
				isSecurityProtocolInitialized = true;
			}
			catch (Exception ex)
			{
				M5xmTjnDhdckkHHIgq.Bi3bdhHRqm7KOoDcgw.GXnHfZ9fJ().yjDjhdckk().Error(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(320), ex);
			}
		}

		/// <summary>
		/// True when the OS major version is 6 or more; if reading the version fails, it logs and
		/// assumes true.
		/// </summary>
		private static bool IsModernOs
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				try
				{
					return Environment.OSVersion.Version.Major >= 6;
				}
				catch (Exception ex)
				{
					M5xmTjnDhdckkHHIgq.Bi3bdhHRqm7KOoDcgw.GXnHfZ9fJ().yjDjhdckk().Error(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(380), ex);
					return true;
				}
			}
		}

		/// <summary>
		/// Maps to one protocol value: TLS_SSL, TLS and any other value give Tls alone, SSL gives
		/// Ssl3 and TLS12 gives Tls12. Returns false when the assignment throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool ApplyLegacySecurityProtocol(ESecurityProtocolType type)
		{
			try
			{
				if (type == ESecurityProtocolType.TLS_SSL)
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
				}
				else if (type == ESecurityProtocolType.TLS)
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
				}
				else if (type == ESecurityProtocolType.SSL)
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;
				}
				else if (type == ESecurityProtocolType.TLS12)
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
				}
				else
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
				}
				return true;
			}
			catch (Exception ex)
			{
				M5xmTjnDhdckkHHIgq.Bi3bdhHRqm7KOoDcgw.GXnHfZ9fJ().yjDjhdckk().Error(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(436), ex);
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool ApplySecurityProtocol(ESecurityProtocolType type)
		{
			try
			{
				if (type == ESecurityProtocolType.TLS_SSL)
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
				}
				else if (type == ESecurityProtocolType.TLS)
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11;
				}
				else if (type == ESecurityProtocolType.SSL)
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;
				}
				else if (type == ESecurityProtocolType.TLS12)
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
				}
				else
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
				}
				return true;
			}
			catch (Exception ex)
			{
				M5xmTjnDhdckkHHIgq.Bi3bdhHRqm7KOoDcgw.GXnHfZ9fJ().yjDjhdckk().Error(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(436), ex);
				return false;
			}
		}

		/// <summary>
		/// TryTime counts attempts in total. For example, with TryTime 3, two attempts run in the
		/// loop, each followed by a two-second sleep if it fails, then a third whose result is
		/// returned unchecked. With TryTime 1 or less there is a single attempt. UnknownError ends
		/// retrying just like Success.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RequestResult HttpWebRequestHtml(RequestParament reqParament, int TryTime)
		{
			for (int i = 1; i < TryTime; i++)
			{
				RequestResult requestResult = HttpWebRequestHtml(reqParament);
				if (requestResult.State == EWebStatus.Success || requestResult.State == EWebStatus.UnknownError)
				{
					return requestResult;
				}
				// Blocks the calling thread; no sleep follows the final attempt.
				Thread.Sleep(2000);
			}
			return HttpWebRequestHtml(reqParament);
		}

		/// <summary>
		/// State starts as Success and is overwritten only in a catch, so a result without an
		/// exception counts as success.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RequestResult HttpWebRequestHtml(RequestParament reqParament)
		{
			// Raises the process-wide default by 500 while it is below 1000. From the usual
			// default of 2 it goes to 502, then 1002, and stays there.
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
				// GetResponse throws WebException for error status codes, so those responses are
				// handled in the catch below.
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					// This container holds the request cookies plus those the response stored;
					// SetCookies gets only the response's own cookies.
					requestResult.Cookies = httpWebRequest.CookieContainer;
					if (httpWebResponse.Cookies.Count > 0)
					{
						requestResult.SetCookies.Add(httpWebResponse.Cookies);
					}
					requestResult.HeaderCollection = httpWebResponse.Headers;
					requestResult.Location = httpWebResponse.Headers[RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(490)];
					requestResult.HeaderCookie = httpWebResponse.Headers[RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(510)];
					requestResult.AbsoluteUri = httpWebResponse.ResponseUri.AbsoluteUri;
					requestResult.Html = ReadResponseHtml(reqParament.Method, httpWebResponse, reqParament.Encoding);
				}
			}
			catch (WebException ex)
			{
				// Response is null when no HTTP reply arrived (timeout, name or connection
				// failure); StatusCode then keeps its default.
				if (ex.Response != null)
				{
					requestResult.HeaderCollection = ex.Response.Headers;
					requestResult.StatusCode = ((HttpWebResponse)ex.Response).StatusCode;
					requestResult.StatusDescript = ((HttpWebResponse)ex.Response).StatusDescription;
				}
				// ReadResponseHtml returns empty for a null response, so an error body is kept
				// only when the server replied.
				requestResult.Html = ReadResponseHtml(reqParament.Method, ex.Response, reqParament.Encoding);
				requestResult.ErrorMessage = ex.Message;
				// Converts WebExceptionStatus by numeric value; this value decides whether the
				// retry overload tries again.
				requestResult.State = (EWebStatus)ex.Status;
				if (!reqParament.IsDisPrintLog)
				{
					M5xmTjnDhdckkHHIgq.Bi3bdhHRqm7KOoDcgw.GXnHfZ9fJ().yjDjhdckk().Error(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(534) + requestResult.State.ToString() + RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(564) + reqParament.HostUrl + RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(574), ex);
				}
			}
			catch (Exception ex2)
			{
				// Failures outside WebException, for example while building the request, end as
				// UnknownError with empty Html.
				requestResult.ErrorMessage = ex2.Message;
				requestResult.Html = string.Empty;
				requestResult.State = EWebStatus.UnknownError;
				if (!reqParament.IsDisPrintLog)
				{
					M5xmTjnDhdckkHHIgq.Bi3bdhHRqm7KOoDcgw.GXnHfZ9fJ().yjDjhdckk().Error(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(580) + requestResult.State.ToString() + RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(564) + reqParament.HostUrl + RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(574), ex2);
				}
			}
			finally
			{
				// Errors in cleanup are logged, not rethrown, so the result is still returned.
				try
				{
					if (httpWebRequest != null)
					{
						ServicePoint servicePoint = httpWebRequest.ServicePoint;
						string connectionGroupName = httpWebRequest.ConnectionGroupName;
						// The connection group is closed only when the service point has more than
						// 10 open connections; Abort runs regardless.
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
						M5xmTjnDhdckkHHIgq.Bi3bdhHRqm7KOoDcgw.GXnHfZ9fJ().yjDjhdckk().Error(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(600), ex3);
					}
				}
			}
			return requestResult;
		}

		/// <summary>
		/// Same attempt counting and stop rule as the text overload.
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
		/// Same flow as HttpWebRequestHtml, but the success body goes into Data as bytes; on
		/// WebException the error body still goes into Html.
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
					requestResult.Location = httpWebResponse.Headers[RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(490)];
					requestResult.HeaderCookie = httpWebResponse.Headers[RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(510)];
					requestResult.AbsoluteUri = httpWebResponse.ResponseUri.AbsoluteUri;
					using (Stream responseStream = httpWebResponse.GetResponseStream())
					{
						using (MemoryStream memoryStream = new MemoryStream())
						{
							// Reads 512 bytes at a time until Read returns 0, so Data holds the
							// whole body in memory.
							byte[] array = new byte[512];
							int num;
							while ((num = responseStream.Read(array, 0, array.Length)) > 0)
							{
								memoryStream.Write(array, 0, num);
							}
							requestResult.Data = memoryStream.ToArray();
						}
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
				requestResult.Html = ReadResponseHtml(reqParament.Method, ex.Response, reqParament.Encoding);
				requestResult.State = (EWebStatus)ex.Status;
				requestResult.ErrorMessage = ex.Message;
				if (!reqParament.IsDisPrintLog)
				{
					// This log message also carries the error body text.
					M5xmTjnDhdckkHHIgq.Bi3bdhHRqm7KOoDcgw.GXnHfZ9fJ().yjDjhdckk().Error(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(622) + requestResult.State.ToString() + RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(564) + reqParament.HostUrl + RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(642) + requestResult.Html, ex);
				}
			}
			catch (Exception ex2)
			{
				requestResult.Html = string.Empty;
				requestResult.ErrorMessage = ex2.Message;
				requestResult.State = EWebStatus.UnknownError;
				if (!reqParament.IsDisPrintLog)
				{
					M5xmTjnDhdckkHHIgq.Bi3bdhHRqm7KOoDcgw.GXnHfZ9fJ().yjDjhdckk().Error(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(580) + requestResult.State.ToString() + RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(564) + reqParament.HostUrl + RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(574), ex2);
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
						M5xmTjnDhdckkHHIgq.Bi3bdhHRqm7KOoDcgw.GXnHfZ9fJ().yjDjhdckk().Error(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(600), ex3);
					}
				}
			}
			return requestResult;
		}

		/// <summary>
		/// Streams the body to AsyncDownCallback instead of buffering it, so Data stays unset; a
		/// null callback falls back to the buffered overload. The callback sees Ready, then Active
		/// for each chunk, then one of Success, Failure or Cancel.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RequestResult HttpWebRequestFile(RequestParament reqParament, RequestHandler AsyncDownCallback)
		{
			if (AsyncDownCallback == null)
			{
				return HttpWebRequestFile(reqParament);
			}
			if (ServicePointManager.DefaultConnectionLimit < 1000)
			{
				ServicePointManager.DefaultConnectionLimit += 500;
			}
			RequestResult requestResult = new RequestResult();
			// Starts as UnknownError, unlike the other overloads; only a read that runs to end of
			// stream turns it into Success, in finally.
			requestResult.State = EWebStatus.UnknownError;
			HttpWebRequest httpWebRequest = null;
			bool flag = false;
			// One event object is reused for every callback, so a callback must copy any field it
			// keeps.
			RequestHandlerEvent requestHandlerEvent = new RequestHandlerEvent();
			try
			{
				requestHandlerEvent.State = ERequestState.Ready;
				// Ready fires before the request is built, so it reaches the callback even when
				// creation fails.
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
					requestResult.Location = httpWebResponse.Headers[RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(490)];
					requestResult.HeaderCookie = httpWebResponse.Headers[RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(510)];
					requestResult.AbsoluteUri = httpWebResponse.ResponseUri.AbsoluteUri;
					requestHandlerEvent.State = ERequestState.Active;
					// ContentLength is -1 when the response gives no length.
					requestHandlerEvent.TotalBytes = httpWebResponse.ContentLength;
					using (Stream responseStream = httpWebResponse.GetResponseStream())
					{
						byte[] array = new byte[512];
						// For a 1000-byte body read as 512 and 488: the first callback has
						// ReadedBytes 0 and Offset 512, the next ReadedBytes 488 and Offset 488,
						// and a last Active callback has Offset 0 at end of stream.
						int num = responseStream.Read(array, 0, 512);
						requestHandlerEvent.CurData = array;
						requestHandlerEvent.ReadedBytes = 0L;
						requestHandlerEvent.Offset = num;
						AsyncDownCallback(requestHandlerEvent);
						while (num > 0)
						{
							// Polled before each further read, so setting IsCancle from elsewhere
							// stops at the next chunk; Cancel is reported once and finally sends
							// no Failure.
							if (reqParament.IsCancle)
							{
								requestHandlerEvent.State = ERequestState.Cancel;
								AsyncDownCallback(requestHandlerEvent);
								break;
							}
							array = new byte[512];
							num = responseStream.Read(array, 0, 512);
							requestHandlerEvent.Offset = num;
							requestHandlerEvent.CurData = array;
							requestHandlerEvent.ReadedBytes += (long)num;
							AsyncDownCallback(requestHandlerEvent);
						}
						// True only when the loop ended because Read returned 0.
						flag = requestHandlerEvent.State != ERequestState.Cancel;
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
				requestResult.Html = ReadResponseHtml(reqParament.Method, ex.Response, reqParament.Encoding);
				requestResult.State = (EWebStatus)ex.Status;
				requestResult.ErrorMessage = ex.Message;
				flag = false;
				if (!reqParament.IsDisPrintLog)
				{
					M5xmTjnDhdckkHHIgq.Bi3bdhHRqm7KOoDcgw.GXnHfZ9fJ().yjDjhdckk().Error(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(534) + requestResult.State.ToString() + RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(564) + reqParament.HostUrl + RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(660), ex);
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
					M5xmTjnDhdckkHHIgq.Bi3bdhHRqm7KOoDcgw.GXnHfZ9fJ().yjDjhdckk().Error(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(580) + requestResult.State.ToString() + RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(564) + reqParament.HostUrl + RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(574), ex2);
				}
			}
			finally
			{
				try
				{
					// Reports the final state. Success also sets the result State. A cancelled
					// download reports nothing more and leaves the result as UnknownError.
					if (flag)
					{
						requestResult.State = EWebStatus.Success;
						requestHandlerEvent.State = ERequestState.Success;
						AsyncDownCallback(requestHandlerEvent);
					}
					else if (requestHandlerEvent.State != ERequestState.Cancel)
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
						M5xmTjnDhdckkHHIgq.Bi3bdhHRqm7KOoDcgw.GXnHfZ9fJ().yjDjhdckk().Error(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(668) + reqParament.HostUrl, ex3);
					}
				}
			}
			return requestResult;
		}

		/// <summary>
		/// Returns a request whose body has already been written; callers then call GetResponse. A
		/// URL that does not produce an HttpWebRequest makes the cast throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static HttpWebRequest GetHttpRequest(RequestParament reqParament)
		{
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(reqParament.HostUrl);
			httpWebRequest.AllowAutoRedirect = reqParament.AllowAutoRedirect;
			// A TimeOut of 0 or less keeps HttpWebRequest's default timeout.
			if (reqParament.TimeOut > 0)
			{
				httpWebRequest.Timeout = reqParament.TimeOut;
			}
			httpWebRequest.ProtocolVersion = reqParament.HttpwebVersion;
			// The RequestMethod name is used verbatim as the HTTP verb.
			httpWebRequest.Method = reqParament.Method.ToString();
			// disContentType omits the header entirely; otherwise an empty ContentType is replaced
			// by a built-in default.
			if (!reqParament.disContentType)
			{
				if (string.IsNullOrEmpty(reqParament.ContentType))
				{
					httpWebRequest.ContentType = RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(692);
				}
				else
				{
					httpWebRequest.ContentType = reqParament.ContentType;
				}
			}
			// Caller headers replace the single default header rather than adding to it.
			if (reqParament.Headers.Count > 0)
			{
				httpWebRequest.Headers.Add(reqParament.Headers);
			}
			else
			{
				httpWebRequest.Headers.Set(RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(762), RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(796));
			}
			httpWebRequest.KeepAlive = reqParament.KeepAlive;
			RequestHead head = reqParament.Head;
			// A null Head leaves Accept and UserAgent unset.
			if (head != null)
			{
				httpWebRequest.Accept = head.Accept;
				httpWebRequest.UserAgent = head.UserAgent;
			}
			// Proxy off sets a null proxy, bypassing any default proxy; proxy on without a request
			// proxy keeps the default.
			if (!HttpRequestConfig.IsProxyOpen)
			{
				httpWebRequest.Proxy = null;
			}
			else if (HttpRequestConfig.IsProxyOpen && reqParament.Proxy != null)
			{
				httpWebRequest.Proxy = reqParament.Proxy;
			}
			httpWebRequest.ServicePoint.Expect100Continue = reqParament.Expect100Continue;
			// Applies to the shared service point for this host, so every request to it is
			// affected.
			httpWebRequest.ServicePoint.ConnectionLimit = int.MaxValue;
			if (!string.IsNullOrEmpty(reqParament.ReferUrl))
			{
				httpWebRequest.Referer = reqParament.ReferUrl;
			}
			// A new container per request: cookies carry over only through reqParament.Cookies,
			// and callers get this container back in RequestResult.Cookies.
			httpWebRequest.CookieContainer = new CookieContainer();
			if (reqParament.Cookies != null && reqParament.Cookies.Count > 0)
			{
				httpWebRequest.CookieContainer.Add(reqParament.Cookies);
			}
			// Resets the process-wide protocol, which affects other requests running at the same
			// time.
			if (reqParament.OpenSecurityProtocol && CurrentSecurityProtocol != ESecurityProtocolType.NoSecurity)
			{
				SetSecurityProtocol(CurrentSecurityProtocol, false);
			}
			// ContentLength must be set before GetRequestStream; no body is sent when Data is null
			// or empty.
			if (reqParament.Data != null && reqParament.Data.Length > 0)
			{
				httpWebRequest.ContentLength = (long)reqParament.Data.Length;
				using (Stream requestStream = httpWebRequest.GetRequestStream())
				{
					requestStream.Write(reqParament.Data, 0, reqParament.Data.Length);
				}
			}
			return httpWebRequest;
		}

		/// <summary>
		/// Returns empty for HEAD or a null response. When a certain response header equals,
		/// ignoring case, the same value GetHttpRequest sends in its default header, the stream is
		/// decoded by wL71vT0B7M. Otherwise it is read to the end with the given encoding.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string ReadResponseHtml(RequestMethod method, WebResponse response, Encoding encoding)
		{
			string text = string.Empty;
			if (method == RequestMethod.HEAD)
			{
				return string.Empty;
			}
			if (response == null)
			{
				return string.Empty;
			}
			if (string.Equals(response.Headers[RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(808)], RtnUy8sE5AaR2EdaQS.XYyMoFipTPqIc7o3rA.n1cHoUvRTg(796), StringComparison.OrdinalIgnoreCase))
			{
				text = uV91748heeRjm6BnyB.XHgC4CeWE7oClogTUk.wL71vT0B7M(response.GetResponseStream(), encoding);
			}
			else
			{
				using (StreamReader streamReader = new StreamReader(response.GetResponseStream(), encoding))
				{
					text = streamReader.ReadToEnd();
				}
			}
			return text;
		}

		/// <summary>
		/// Set by InitSecurityProtocol; true makes SetSecurityProtocol use the single-protocol
		/// mapping.
		/// </summary>
		private static bool useLegacyProtocols;

		/// <summary>
		/// Set only after a detection that did not throw; lets non-forced detection calls return
		/// early.
		/// </summary>
		private static bool isSecurityProtocolInitialized;
	}
}
