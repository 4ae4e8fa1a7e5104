/*
 * Each Request builds an ApiRequest from a controller and action or from a path, ensures a session
 * and returns the reply. Before a session request, a lock guards a check of ApiConfig.SessionID,
 * and an empty id triggers a track/init call with a 500 ms timeout. Typed overloads copy status
 * and header and deserialize the body as JSON.
 */
using Privonex.MainSDK.Helpers;
using Privonex.MainSDK.V2.Common;
using ApiClient;
using log4net;
using System.Collections.Concurrent;

namespace Privonex.MainSDK.V2
{
	public class ServiceBase
	{
		protected MyEnums.EController Controller { get; private set; }
		/// <summary>
		/// Static, so one lock covers session setup for every service instance and subclass.
		/// </summary>
		private static object Locker = "";

		public ServiceBase(MyEnums.EController controller)
		{
			Controller = controller;
		}

		/// <summary>
		/// For the services that name each call by its path.
		/// </summary>
		public ServiceBase()
		{
		}

		/// <summary>
		/// Shorthand with no payload, the default timeout and session on.
		/// </summary>
		protected Result<T> Request<T>(MyEnums.EAction action, AMToken aMToken = AMToken.LogonAccessToken) where T : class, new()
		{
			return Request<T>(action, null, aMToken);
		}

		/// <summary>
		/// 请求
		/// </summary>
		protected Result<T> Request<T>(MyEnums.EAction action, object value, AMToken aMToken = AMToken.LogonAccessToken, int timeout = 0, bool isSession = true) where T : class, new()
		{
			Result result = Request(action, value, aMToken, timeout, isSession);
			if (result == null)
				return new Result<T> { status = MyEnums.ResutStatus.SystemFailure };
			return new Result<T> { status = result.status, head = result.head, body = JsonHelper.Deserialize<T>(result.body) };
		}

		/// <summary>
		/// 请求
		/// </summary>
		protected Result Request(MyEnums.EAction action, object value = null, AMToken amtoken = AMToken.LogonAccessToken, int timeout = 0, bool isSession = true)
		{
			ApiRequest api = new ApiRequest(Controller, action, amtoken, isSession);
			// An init action is the session bootstrap itself, so it and non-session requests skip
			// the check and go straight out.
			if (!(
				action == MyEnums.EAction.init
				) && isSession)
			{
				lock (Locker)
				{
					// Checked inside the lock so concurrent callers run the init one at a time;
					// its reply is ignored and the real request is sent either way.
					if (string.IsNullOrEmpty(ApiConfig.SessionID))
					{
						ApiRequest initRequest = new ApiRequest(MyEnums.EController.track, MyEnums.EAction.init, AMToken.None, true);
						initRequest.SendRequest(null, 500);
					}
				}
			}
			return api.SendRequest(value, timeout);
		}

		/// <summary>
		/// 请求 by path (controller/action written out)
		/// </summary>
		protected Result<T> Request<T>(string path, object value, AMToken aMToken = AMToken.LogonAccessToken, int timeout = 0, bool isSession = true) where T : class, new()
		{
			Result result = Request(path, value, aMToken, timeout, isSession);
			if (result == null)
				return new Result<T> { status = MyEnums.ResutStatus.SystemFailure };
			return new Result<T> { status = result.status, head = result.head, body = JsonHelper.Deserialize<T>(result.body) };
		}

		/// <summary>
		/// 请求 by path (controller/action written out)
		/// </summary>
		protected Result Request(string path, object value = null, AMToken amtoken = AMToken.LogonAccessToken, int timeout = 0, bool isSession = true)
		{
			ApiRequest api = new ApiRequest(path, amtoken, isSession);
			// Path requests have no action to exempt, so isSession alone decides whether the
			// session check runs.
			if (isSession)
			{
				lock (Locker)
				{
					if (string.IsNullOrEmpty(ApiConfig.SessionID))
					{
						ApiRequest initRequest = new ApiRequest(MyEnums.EController.track, MyEnums.EAction.init, AMToken.None, true);
						initRequest.SendRequest(null, 500);
					}
				}
			}
			return api.SendRequest(value, timeout);
		}
	}
}
