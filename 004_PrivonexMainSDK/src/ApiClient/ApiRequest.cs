/*
 * Sends one JSON payload as a form-encoded POST and turns the reply into a Result. A request is
 * addressed either by a written path or by a controller/action pair. SendRequest builds the URL
 * from whichever is set, adds timestamp and session headers, and encodes or encrypts the body
 * according to TokenMode. On the way back it records the first session ID it sees and decrypts the
 * body with the timestamp the server returns. Caught failures are mapped to a ResutStatus and
 * logged rather than thrown, and the heartbeat is restarted on every exit.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Web;

using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.Utils;
using Privonex.MainSDK.Helpers;
using Logging;

using System.Threading;

namespace ApiClient
{
	/// <summary>
	/// Builds one POST per call to a controller/action URL or a written path, encoding or encrypting the body
	/// according to TokenMode.
	/// </summary>
	internal class ApiRequest
	{
		internal EController Controller
		{
			get
			{
				return this.controller;
			}
			private set
			{
				this.controller = value;
			}
		}

		internal EAction Action
		{
			get
			{
				return this.action;
			}
			set
			{
				this.action = value;
			}
		}

		/// <summary>
		/// Path form: a non-null ApiPath makes SendRequest ignore Controller and Action when
		/// building the URL.
		/// </summary>
		internal ApiRequest(string path, AMToken tokenMode = AMToken.LogonAccessToken, bool keepSession = true)
		{
			this.ApiPath = path;
			this.TokenMode = tokenMode;
			this.KeepSession = keepSession;
		}

		/// <summary>
		/// Controller/action form: ApiPath stays null, so the URL path is the two enum names joined
		/// by "/".
		/// </summary>
		internal ApiRequest(EController controller, EAction action, AMToken tokenMode = AMToken.LogonAccessToken, bool keepSession = true)
		{
			this.TokenMode = AMToken.LogonAccessToken;
			this.KeepSession = true;
			this.Controller = controller;
			this.Action = action;
			this.TokenMode = tokenMode;
			this.KeepSession = keepSession;
		}

		/// <summary>
		/// timeout is in milliseconds and is applied to both the connect and read/write limits only
		/// when positive; zero or less keeps the HttpWebRequest defaults. useAlternateUrl swaps the
		/// host to ApiConfig.InnerHostUrl.
		/// </summary>
		internal Result SendRequest(object data, int timeout = 500, bool useAlternateUrl = false)
		{
			string url = string.Empty;
			// The written paths come with and without a leading "/" ("User/Logon", "/File/GetAccess").
			string path = this.ApiPath != null ? this.ApiPath.TrimStart('/') : (this.Controller.ToString() + "/" + this.Action.ToString());
			if (useAlternateUrl)
			{
				url = ApiConfig.InnerHostUrl + "/" + path;
			}
			else
			{
				url = ApiConfig.AppApiHostUrlV2 + "/" + path;
			}
			// Milliseconds from 1970-01-01 08:00 on the local clock to now; the same value goes
			// into header p3 and keys the body encoding below, tying the header to the body.
			TimeSpan timeSpan = new TimeSpan(DateTime.Now.Ticks - new DateTime(1970, 1, 1, 8, 0, 0).Ticks);
			long timestamp = (long)timeSpan.TotalMilliseconds;
			// A null data object still sends an empty JSON object.
			string payload = ((data != null) ? JsonHelper.Serialize(data) : "{}");
			Result result = new Result();
			HttpWebRequest httpWebRequest = null;
			try
			{
				httpWebRequest = (WebRequest.Create(url) as HttpWebRequest);
				if (timeout > 0)
				{
					httpWebRequest.ReadWriteTimeout = timeout;
					httpWebRequest.Timeout = timeout;
				}
				httpWebRequest.Method = "POST";
				httpWebRequest.UserAgent = "HttpMission 1.5.0";
				httpWebRequest.Accept = "application/json";
				httpWebRequest.ContentType = "application/x-www-form-urlencoded";
				httpWebRequest.Headers.Set("p1", "0");
				httpWebRequest.Headers.Set("p3", timestamp.ToString());
				httpWebRequest.Headers.Set("p6", "keep-alive");
				// The session header is attached only once a session ID has been captured and this
				// request opted into sessions.
				if (!string.IsNullOrEmpty(ApiConfig.SessionID) && this.KeepSession)
				{
					httpWebRequest.Headers.Set("p4", "us=" + ApiConfig.SessionID);
				}
				if (ApiConfig.ProxyMode == ProxyMode.Custom)
				{
					httpWebRequest.Proxy = ApiConfig.WebProxy;
				}
				httpWebRequest.ProtocolVersion = HttpVersion.Version11;
				httpWebRequest.KeepAlive = true;
				// Disabling Expect: 100-continue sends the body at once instead of waiting for the
				// server's go-ahead.
				httpWebRequest.ServicePoint.Expect100Continue = false;
				httpWebRequest.ServicePoint.ConnectionLimit = int.MaxValue;
				// None, Token and Logon URL-encode plain JSON; the two access-token modes encode
				// both a token header p7 and the body with the timestamp; AesTracking AES-encrypts
				// and then URL-encodes. Any other mode leaves the payload unchanged.
				switch (this.TokenMode)
				{
				case AMToken.None:
				case AMToken.Token:
				case AMToken.Logon:
					payload = HttpUtility.UrlEncode(payload);
					break;
				case AMToken.AccessToken:
					httpWebRequest.Headers.Set("p7", MyLogger.GetEncryptor().Encode(StringTable.dUt18e3knp(8032), timestamp));
					payload = MyLogger.GetEncryptor().Encode(payload, timestamp);
					break;
				case AMToken.LogonAccessToken:
					httpWebRequest.Headers.Set("p7", MyLogger.GetEncryptor().Encode(ApiConfig.AToken, timestamp));
					payload = MyLogger.GetEncryptor().Encode(payload, timestamp);
					break;
				case AMToken.AesTracking:
					payload = MyEncryptorTracking.EncryptAes(payload, timestamp);
					payload = HttpUtility.UrlEncode(payload);
					break;
				}
				// A fixed prefix from StringTable goes before every body, whatever the mode;
				// ContentLength is taken from the bytes in ApiConfig.Encode, so it matches what is
				// written.
				payload = StringTable.dUt18e3knp(494) + payload;
				byte[] bytes = ApiConfig.Encode.GetBytes(payload);
				httpWebRequest.ContentLength = bytes.Length;
				using (Stream requestStream = httpWebRequest.GetRequestStream())
				{
					requestStream.Write(bytes, 0, bytes.Length);
				}
				string responseText = string.Empty;
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8))
					{
						responseText = streamReader.ReadToEnd();
					}
					// Only the first session is kept: once SessionID is set, later X-AURORA-KEY
					// headers are ignored. The header splits like a cookie, e.g. "us=abc;x=1"
					// yields SessionID "abc"; a part with more than one "=" is skipped.
					if (this.KeepSession && httpWebResponse.Headers["X-AURORA-KEY"] != null && string.IsNullOrEmpty(ApiConfig.SessionID))
					{
						foreach (string part in httpWebResponse.Headers["X-AURORA-KEY"].ToString().Split(new char[]
						{
							';'
						}))
						{
							string[] pair = part.Split(new char[]
							{
								'='
							});
							if (pair != null && pair.Length == 2 && pair[0] == "us")
							{
								ApiConfig.SessionID = pair[1];
								break;
							}
						}
					}
				}
				// An empty reply, JSON that deserializes to null and a missing head all count as
				// SystemFailure; only a parsed head decides between Success and Failure.
				if (string.IsNullOrEmpty(responseText))
				{
					result.status = ResutStatus.SystemFailure;
					AppLog.Logger.Error("O#542");
				}
				else
				{
					result = JsonHelper.Deserialize<Result>(responseText);
					if (result == null)
					{
						result = new Result();
						AppLog.Logger.Error("O#687:" + responseText);
						result.status = ResutStatus.SystemFailure;
					}
					else if (result.head == null)
					{
						AppLog.Logger.Error("O#822:" + responseText);
						result.status = ResutStatus.SystemFailure;
					}
					else
					{
						// The body is decoded with the server's head.ts, not the request
						// timestamp; modes other than these three keep the body as received.
						if (!string.IsNullOrEmpty(result.body))
						{
							switch (this.TokenMode)
							{
							case AMToken.AccessToken:
							case AMToken.LogonAccessToken:
								result.body = MyLogger.GetEncryptor().Decode(result.body, result.head.ts);
								break;
							case AMToken.AesTracking:
								result.body = MyEncryptorTracking.DecryptAes(result.body, result.head.ts);
								break;
							}
						}
						if (result.head.s == 0L)
						{
							result.status = ResutStatus.Success;
						}
						else
						{
							result.status = ResutStatus.Failure;
						}
					}
				}
			}
			catch (WebException webEx)
			{
				// GetResponse also raises this for non-success HTTP status codes; 401 (the token not
				// accepted) reads as Unauth. The caller is blocked 500 ms before returning.
				Thread.Sleep(500);
				result.status = (webEx.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.Unauthorized ? ResutStatus.Unauth : ResutStatus.WebFailure;
				AppLog.Logger.Error("O#1028" + webEx.Message, webEx);
			}
			catch (Exception ex)
			{
				// Any other exception becomes SoftFailure, without the 500 ms delay.
				result.status = ResutStatus.SoftFailure;
				AppLog.Logger.Error("O#1298" + ex.Message, ex);
			}
			finally
			{
				// Runs after success and after each caught failure, so every call restarts the
				// heartbeat.
				SdkInitialize.RestartHeartbeat();
			}
			return result;
		}

		private EController controller;

		/// <summary>
		/// Set by the path form; null for a controller/action request.
		/// </summary>
		internal string ApiPath;

		private EAction action;

		/// <summary>
		/// Chooses both how the request body is encoded and how the reply body is decoded.
		/// </summary>
		internal AMToken TokenMode;

		/// <summary>
		/// When false, no p4 session header is sent and no session ID is captured from the reply.
		/// </summary>
		internal bool KeepSession;
	}
}
