/*
 * Calls two account endpoints with one shared APIAuthHeader. Each method joins APIConfig.APIHost
 * and path segments into a URL, sends it through RequestSender and parses the reply with
 * APICommon.GetResults. It then deserializes the result's Data as JSON into an out value.
 * Exceptions do not escape: they are logged and turned into a Fail result that carries the
 * exception message.
 */
using Jw.Common;
using Privonex.Loginapi.LoginQH360.ZenriRia.Model;
using Privonex.Loginapi.ZenriRia.Common;
using Privonex.Loginapi.ZenriRia.Model;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace App.Login.Qh360
{
	internal class LoginApiClient
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal LoginApiClient(APIAuthHeader authHeader)
		{
			this.authHeader = authHeader;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal APIResult GetAccountInfo(out AccountResponse.GetInfoType info)
		{
			APIResult loginAPIResult = new APIResult();
			info = null;
			try
			{
				// The URL is host, version, then two path parts, each joined by the same separator
				// string.
				string apiVersion = APIConfig.ApiVersion;
				string text = TextLookup.Get(8976);
				string text2 = TextLookup.Get(17126);
				string text3 = string.Concat(new string[]
				{
					APIConfig.APIHost,
					TextLookup.Get(2932),
					apiVersion,
					TextLookup.Get(2932),
					text,
					TextLookup.Get(2932),
					text2
				});
				RequestSender requestSender = new RequestSender();
				loginAPIResult = APICommon.GetResults(requestSender.Send(text3, this.authHeader, null, 0), this.authHeader);
				// Data is parsed only when the call reports Succ; otherwise info stays null.
				if (loginAPIResult != null && loginAPIResult.Data != null && loginAPIResult.Status == LoginApiResultStatus.Succ)
				{
					AccountResponse.GetInfoType getInfoType = MyJson.Deserialize<AccountResponse.GetInfoType>(loginAPIResult.Data.ToString());
					info = getInfoType;
					if (getInfoType != null && loginAPIResult.Status == LoginApiResultStatus.Succ)
					{
						// On success the numeric uid is copied into the result's Auth as a string
						// account ID.
						loginAPIResult.Auth.accountID = getInfoType.uid.ToString();
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception, including one from deserialization, overwrites the status and
				// failures on the result object held at that point.
				loginAPIResult.Status = LoginApiResultStatus.Fail;
				loginAPIResult.Failures = new List<LoginApiFailureItem>
				{
					new LoginApiFailureItem
					{
						message = ex.Message
					}
				};
				Logger.Log.Error(ex);
			}
			return loginAPIResult;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal APIResult GetManagerLogin(string userName, string password, out AccountResponse.ManagerLoginType managerLogin)
		{
			APIResult loginAPIResult = new APIResult();
			managerLogin = null;
			try
			{
				string text = TextLookup.Get(8976);
				string text2 = TextLookup.Get(17144);
				// Unlike GetAccountInfo, this URL has no version segment, and the credentials
				// travel as POST parameters.
				string text3 = string.Concat(new string[]
				{
					APIConfig.APIHost,
					TextLookup.Get(2932),
					text,
					TextLookup.Get(2932),
					text2
				});
				List<APIHttpParameter> postParams = LoginApiClient.BuildLoginParameters(userName, password);
				RequestSender requestSender = new RequestSender();
				loginAPIResult = APICommon.GetResults(requestSender.Send(text3, this.authHeader, postParams, 0), this.authHeader);
				// Data is deserialized whenever it is present, even if Status is not Succ.
				if (loginAPIResult != null && loginAPIResult.Data != null)
				{
					AccountResponse.ManagerLoginType managerLoginType = MyJson.Deserialize<AccountResponse.ManagerLoginType>(loginAPIResult.Data.ToString());
					managerLogin = managerLoginType;
				}
			}
			catch (Exception ex)
			{
				loginAPIResult.Status = LoginApiResultStatus.Fail;
				loginAPIResult.Failures = new List<LoginApiFailureItem>
				{
					new LoginApiFailureItem
					{
						message = ex.Message
					}
				};
				Logger.Log.Error(ex);
			}
			finally
			{
				// APICallback runs after both success and failure, once the catch has set any
				// failure details.
				APICommon.APICallback(loginAPIResult);
			}
			return loginAPIResult;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static List<APIHttpParameter> BuildLoginParameters(string userName, string password)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();
			string value = APIEncrypt.MyEncryption(password, APIConfig.ApiSecretID);
			list.Add(new APIHttpParameter(TextLookup.Get(1420), userName));
			list.Add(new APIHttpParameter(TextLookup.Get(17172), value));
			return list;
		}

		private APIAuthHeader authHeader;
	}
}
