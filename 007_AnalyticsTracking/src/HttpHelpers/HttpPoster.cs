/*
 * Sends JSON payloads as encrypted POST bodies and returns the decoded reply. PostSync makes a
 * single attempt and returns an empty string on any failure. PostWithRetry calls TryPost up to
 * three times, retrying only after a WebException. Both paths serialize the data, encrypt it with
 * AesCipher under the context's user id, URL-encode it after a table prefix, and send client id,
 * token and user id as headers. The reply body is read as Base64 and decoded with the system
 * default encoding. UseProxy, true by default, decides whether the supplied proxy is attached.
 */
using Privonex.Tracking;
using Privonex.Tracking.model;
using System;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Runtime.CompilerServices;
using Requests;
using StringResources;
using Logging;
using JsonHelpers;
using SignatureHelpers;
using Cryptography;

namespace HttpHelpers
{
	internal class HttpPoster
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpPoster()
		{
			this.UseProxy = true;
		}

		internal bool UseProxy { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal string PostSync(string url, RequestContext context, object data, int timeout, Encoding encoding, IWebProxy proxy)
		{
			string text = JsonHelper.Serialize(data);
			HttpWebRequest httpWebRequest = null;
			string result;
			try
			{
				httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
				// A timeout of zero or less keeps the request's default Timeout, which the
				// response wait below also uses.
				bool flag = timeout > 0;
				if (flag)
				{
					httpWebRequest.Timeout = timeout;
				}
				httpWebRequest.ProtocolVersion = HttpVersion.Version11;
				httpWebRequest.Method = StringTable.Get(1446);
				httpWebRequest.ContentType = StringTable.Get(1458);
				httpWebRequest.Headers.Set(StringTable.Get(1528), StringTable.Get(1562));
				httpWebRequest.Headers.Set(StringTable.Get(1574), context.GetClientId());
				httpWebRequest.Headers.Set(StringTable.Get(1588), context.GetToken());
				httpWebRequest.Headers.Set(StringTable.Get(1614), context.GetUserId().ToString());
				// Each request closes its connection and skips the 100-continue handshake, so the
				// body is sent straight after the headers. The connection limit is raised on the
				// service point shared by requests to that host.
				httpWebRequest.KeepAlive = false;
				bool flag2 = this.UseProxy;
				if (flag2)
				{
					httpWebRequest.Proxy = proxy;
				}
				httpWebRequest.ServicePoint.Expect100Continue = false;
				httpWebRequest.ServicePoint.ConnectionLimit = int.MaxValue;
				// A failed Serialize yields an empty string, which is still encrypted and sent.
				text = AesCipher.Encrypt(text, context.GetUserId());
				// URL-encoding keeps Base64's '+', '/' and '=' intact in the body. ContentLength
				// is taken from the bytes in the caller's encoding, so it matches exactly what is
				// written.
				text = StringTable.Get(1636) + HttpUtility.UrlEncode(text, Encoding.UTF8);
				byte[] bytes = encoding.GetBytes(text);
				httpWebRequest.ContentLength = bytes.Length;
				using (Stream requestStream = httpWebRequest.GetRequestStream())
				{
					requestStream.Write(bytes, 0, bytes.Length);
				}
				// Waits at most the request's Timeout for the response. On expiry the request is
				// aborted, EndGetResponse then throws, and the catch returns an empty string.
				IAsyncResult asyncResult = httpWebRequest.BeginGetResponse(null, null);
				if (!asyncResult.AsyncWaitHandle.WaitOne(httpWebRequest.Timeout))
				{
					httpWebRequest.Abort();
				}
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.EndGetResponse(asyncResult))
				{
					using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), encoding))
					{
						string text2 = streamReader.ReadToEnd();
						bool flag3 = string.IsNullOrEmpty(text2);
						if (flag3)
						{
							result = string.Empty;
						}
						else
						{
							// A reply that is not valid Base64 throws FormatException, which the
							// catch turns into an empty result.
							byte[] array = Convert.FromBase64String(text2);
							result = Encoding.Default.GetString(array);
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogHelper.Instance.Print.Error(StringTable.Get(1650), ex);
				result = string.Empty;
			}
			return result;
		}

		/// <summary>
		/// Same request sequence as PostSync, but the outcome is a Result. Success carries the
		/// decoded text, WebFailure covers WebException including aborted timeouts, and SoftFailure
		/// covers anything else. An empty reply body returns the Result as first created, with
		/// status and data not set here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Result TryPost(string url, RequestContext context, object data, int timeout, Encoding encoding, IWebProxy proxy)
		{
			Result result = new Result();
			string text = JsonHelper.Serialize(data);
			HttpWebRequest httpWebRequest = null;
			Result result2;
			try
			{
				httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
				bool flag = timeout > 0;
				if (flag)
				{
					httpWebRequest.Timeout = timeout;
				}
				httpWebRequest.ProtocolVersion = HttpVersion.Version11;
				httpWebRequest.Method = StringTable.Get(1446);
				httpWebRequest.ContentType = StringTable.Get(1458);
				httpWebRequest.Headers.Set(StringTable.Get(1528), StringTable.Get(1562));
				httpWebRequest.Headers.Set(StringTable.Get(1574), context.GetClientId());
				httpWebRequest.Headers.Set(StringTable.Get(1588), context.GetToken());
				httpWebRequest.Headers.Set(StringTable.Get(1614), context.GetUserId().ToString());
				httpWebRequest.KeepAlive = false;
				bool flag2 = this.UseProxy;
				if (flag2)
				{
					httpWebRequest.Proxy = proxy;
				}
				httpWebRequest.ServicePoint.Expect100Continue = false;
				httpWebRequest.ServicePoint.ConnectionLimit = int.MaxValue;
				text = AesCipher.Encrypt(text, context.GetUserId());
				text = StringTable.Get(1636) + HttpUtility.UrlEncode(text, Encoding.UTF8);
				byte[] bytes = encoding.GetBytes(text);
				httpWebRequest.ContentLength = bytes.Length;
				using (Stream requestStream = httpWebRequest.GetRequestStream())
				{
					requestStream.Write(bytes, 0, bytes.Length);
				}
				IAsyncResult asyncResult = httpWebRequest.BeginGetResponse(null, null);
				if (!asyncResult.AsyncWaitHandle.WaitOne(httpWebRequest.Timeout))
				{
					httpWebRequest.Abort();
				}
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.EndGetResponse(asyncResult))
				{
					using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), encoding))
					{
						string text2 = streamReader.ReadToEnd();
						bool flag3 = string.IsNullOrEmpty(text2);
						if (flag3)
						{
							result2 = result;
						}
						else
						{
							byte[] array = Convert.FromBase64String(text2);
							result.Data = Encoding.Default.GetString(array);
							result.Status = ETrackingResutStatus.Success;
							result2 = result;
						}
					}
				}
			}
			catch (WebException ex)
			{
				result.Status = ETrackingResutStatus.WebFailure;
				LogHelper.Instance.Print.Error(StringTable.Get(1730) + ex.Message, ex);
				result2 = result;
			}
			catch (Exception ex2)
			{
				result.Status = ETrackingResutStatus.SoftFailure;
				LogHelper.Instance.Print.Error(StringTable.Get(1810) + ex2.Message, ex2);
				result2 = result;
			}
			return result2;
		}

		/// <summary>
		/// Only WebFailure triggers a retry, after a 500 ms pause with the timeout raised by 2000
		/// ms. Example: timeout 5000 gives attempts at 5000, 7000 and 9000 ms. With timeout 0 the
		/// first attempt uses the request default and retries pass 2000 and 4000. Returns the last
		/// attempt's Data, which a failure leaves unset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal string PostWithRetry(string url, RequestContext context, object data, int timeout, Encoding encoding, IWebProxy proxy)
		{
			Result result = new Result();
			int num = timeout;
			for (int i = 0; i < 3; i++)
			{
				result = this.TryPost(url, context, data, num, encoding, proxy);
				bool flag = result.Status != ETrackingResutStatus.WebFailure;
				if (flag)
				{
					break;
				}
				Thread.Sleep(500);
				num += 2000;
			}
			return result.Data;
		}
	}
}
