/*
 * Wraps IPC sends into static helpers that report every outcome as an IpcResult instead of
 * throwing, either through a PipeServer to a target process id or through a connected PipeClient.
 * Each helper first checks the endpoint: if it is null, not started or not connected, the helper
 * returns Status Failure with Code -1. Any exception inside is logged and also mapped to Failure
 * with Code -1. Object payloads are serialized to JSON and sent as UTF-8 bytes, while byte
 * payloads are sent unchanged. Typed variants decode the reply body from UTF-8 JSON into T.
 * NoResponse variants send RequestNoResponse instead of Request.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Privonex.IPC.Core;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.SDK.Model;
using JsonUtil;
using Logging;
using Messages = Resources.Messages;
namespace Privonex.IPC.SDK.Request;

/// <summary>
/// Holds only static methods and no fields, so calls share nothing but the endpoint instance the
/// caller passes in.
/// </summary>
public  class BaseRequest
{
	/// <summary>
	/// Each helper is marked NoInlining, so the JIT keeps it as its own frame rather than folding
	/// it into callers. This overload serializes aData to JSON and returns only the reply's code,
	/// description and status.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static IpcResult Request(Core.PipeServer aInstance, int aPid, string aRoute, object aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
	{
		try
		{
			// The null test comes first so the short-circuit never calls IsStarted on a null
			// instance. A stopped server fails before any serialization work is done.
			if (aInstance == null || !aInstance.IsStarted())
			{
				IpcResult result = new IpcResult();
				result.Status = Core.Enums.EIpcStatus.Failure;
				result.Code = -1;
				result.Desc = Messages.Get(2874);
				return result;
			}
			// data stays null unless serialization yields a non-empty string, so a null aData
			// sends a message with no payload. For example, an object serializing to {"a":1} goes
			// out as 7 UTF-8 bytes.
			byte[] data = null;
			if (aData != null)
			{
				string aString = JsonHelper.SerializeToJson(aData);
				if (!string.IsNullOrEmpty(aString))
				{
					data = Encoding.UTF8.GetBytes(aString);
				}
			}
			// The same aProtocol value fills both protocol parameters of SendMsg. aTimeout,
			// including the default 0, is passed through unchanged.
			var response = aInstance.SendMsg(aPid, Core.Enums.EIpcMsgType.Request, data, aRoute, aTimeout, aProtocol, aProtocol);
			// Only Code, Desc and Status are copied, so any reply body is dropped by this untyped
			// overload.
			return new IpcResult
			{
				Code = response.Code,
				Desc = response.Desc,
				Status = response.Status
			};
		}
		catch (Exception ex)
		{
			// Exceptions from serialization or from SendMsg end here and are never rethrown. The
			// description differs from the not-started branch, so the two kinds of failure can be
			// told apart.
			LogHost.GetLogger().GetLog().Error(Messages.Get(2914), ex);
			IpcResult result = new IpcResult();
			result.Status = Core.Enums.EIpcStatus.Failure;
			result.Code = -1;
			result.Desc = Messages.Get(2932);
			return result;
		}
	}

	/// <summary>
	/// Same flow as the object overload but without the JSON step: aData goes to SendMsg as given,
	/// null or empty arrays included.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static IpcResult Request(Core.PipeServer aInstance, int aPid, string aRoute, byte[] aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
	{
		try
		{
			if (aInstance == null || !aInstance.IsStarted())
			{
				IpcResult result = new IpcResult();
				result.Status = Core.Enums.EIpcStatus.Failure;
				result.Code = -1;
				result.Desc = Messages.Get(2874);
				return result;
			}
			var response = aInstance.SendMsg(aPid, Core.Enums.EIpcMsgType.Request, aData, aRoute, aTimeout, aProtocol, aProtocol);
			return new IpcResult
			{
				Code = response.Code,
				Desc = response.Desc,
				Status = response.Status
			};
		}
		catch (Exception ex)
		{
			LogHost.GetLogger().GetLog().Error(Messages.Get(2914), ex);
			IpcResult result = new IpcResult();
			result.Status = Core.Enums.EIpcStatus.Failure;
			result.Code = -1;
			result.Desc = Messages.Get(2932);
			return result;
		}
	}

	/// <summary>
	/// Sends aData unchanged and decodes the reply into T. The class and new() constraints let
	/// every return path carry a fresh T instead of null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static IpcResult<T> Request<T>(Core.PipeServer aInstance, int aPid, string aRoute, byte[] aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0) where T : class, new()
	{
		try
		{
			if (aInstance == null || !aInstance.IsStarted())
			{
				IpcResult<T> result = new IpcResult<T>();
				// Body is filled even on failure, so callers can read it without a null check.
				result.Body = Activator.CreateInstance<T>();
				result.Status = Core.Enums.EIpcStatus.Failure;
				result.Code = -1;
				result.Desc = Messages.Get(2874);
				return result;
			}
			var response = aInstance.SendMsg(aPid, Core.Enums.EIpcMsgType.Request, aData, aRoute, aTimeout, aProtocol, aProtocol);
			IpcResult<T> result2 = new IpcResult<T>();
			result2.Code = response.Code;
			result2.Desc = response.Desc;
			result2.Status = response.Status;

			// A missing or zero-length body skips decoding but keeps the server's code and status.
			// A successful reply with no payload therefore yields that status plus a default T.
			if (response.Body == null || response.Body.Length == 0)
			{
				result2.Body = Activator.CreateInstance<T>();
				return result2;
			}

			// The reply is read as UTF-8 JSON. If DeserializeFromJson throws on malformed text,
			// the catch replaces the server's code and status with -1 and Failure.
			string aString = Encoding.UTF8.GetString(response.Body);
			result2.Body = JsonHelper.DeserializeFromJson<T>(aString);
			// The cast to object makes this a plain reference comparison. A null result from
			// deserialization falls back to a new T, which keeps Body non-null on every return
			// path.
			if ((object)result2.Body == null)
			{
				result2.Body = Activator.CreateInstance<T>();
			}
			return result2;
		}
		catch (Exception ex)
		{
			LogHost.GetLogger().GetLog().Error(Messages.Get(2914), ex);
			IpcResult<T> result = new IpcResult<T>();
			result.Body = Activator.CreateInstance<T>();
			result.Status = Core.Enums.EIpcStatus.Failure;
			result.Code = -1;
			result.Desc = Messages.Get(2932);
			return result;
		}
	}

	/// <summary>
	/// Combines the JSON encoding of the untyped object overload with the reply decoding of the
	/// typed byte overload.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static IpcResult<T> Request<T>(Core.PipeServer aInstance, int aPid, string aRoute, object aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0) where T : class, new()
	{
		try
		{
			if (aInstance == null || !aInstance.IsStarted())
			{
				IpcResult<T> result = new IpcResult<T>();
				result.Body = Activator.CreateInstance<T>();
				result.Status = Core.Enums.EIpcStatus.Failure;
				result.Code = -1;
				result.Desc = Messages.Get(2874);
				return result;
			}
			byte[] data = null;
			if (aData != null)
			{
				string aString = JsonHelper.SerializeToJson(aData);
				if (!string.IsNullOrEmpty(aString))
				{
					data = Encoding.UTF8.GetBytes(aString);
				}
			}
			var response2 = aInstance.SendMsg(aPid, Core.Enums.EIpcMsgType.Request, data, aRoute, aTimeout, aProtocol, aProtocol);
			IpcResult<T> result3 = new IpcResult<T>();
			result3.Code = response2.Code;
			result3.Desc = response2.Desc;
			result3.Status = response2.Status;

			// This check runs before decoding, so an empty reply never reaches the JSON parser.
			if (response2.Body == null || response2.Body.Length == 0)
			{
				result3.Body = Activator.CreateInstance<T>();
				return result3;
			}

			string aString2 = Encoding.UTF8.GetString(response2.Body);
			result3.Body = JsonHelper.DeserializeFromJson<T>(aString2);
			if ((object)result3.Body == null)
			{
				result3.Body = Activator.CreateInstance<T>();
			}
			return result3;
		}
		catch (Exception ex)
		{
			LogHost.GetLogger().GetLog().Error(Messages.Get(2914), ex);
			IpcResult<T> result = new IpcResult<T>();
			result.Body = Activator.CreateInstance<T>();
			result.Status = Core.Enums.EIpcStatus.Failure;
			result.Code = -1;
			result.Desc = Messages.Get(2932);
			return result;
		}
	}

	/// <summary>
	/// Sends message type RequestNoResponse. The code, description and status returned are whatever
	/// SendMsg reports for that type, and no body is read.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static IpcResult RequestNoResponse(Core.PipeServer aInstance, int aPid, string aRoute, object aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
	{
		try
		{
			if (aInstance == null || !aInstance.IsStarted())
			{
				IpcResult result = new IpcResult();
				result.Status = Core.Enums.EIpcStatus.Failure;
				result.Code = -1;
				result.Desc = Messages.Get(2874);
				return result;
			}
			byte[] data = null;
			if (aData != null)
			{
				string aString = JsonHelper.SerializeToJson(aData);
				if (!string.IsNullOrEmpty(aString))
				{
					data = Encoding.UTF8.GetBytes(aString);
				}
			}
			var response = aInstance.SendMsg(aPid, Core.Enums.EIpcMsgType.RequestNoResponse, data, aRoute, aTimeout, aProtocol, aProtocol);
			IpcResult result2 = new IpcResult();
			result2.Code = response.Code;
			result2.Desc = response.Desc;
			result2.Status = response.Status;
			return result2;
		}
		catch (Exception ex)
		{
			LogHost.GetLogger().GetLog().Error(Messages.Get(2914), ex);
			IpcResult result = new IpcResult();
			result.Status = Core.Enums.EIpcStatus.Failure;
			result.Code = -1;
			result.Desc = Messages.Get(2932);
			return result;
		}
	}

	/// <summary>
	/// Byte-payload form of RequestNoResponse: the array is sent unchanged, with no serialization
	/// step.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static IpcResult RequestNoResponse(Core.PipeServer aInstance, int aPid, string aRoute, byte[] aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
	{
		try
		{
			if (aInstance == null || !aInstance.IsStarted())
			{
				IpcResult result = new IpcResult();
				result.Status = Core.Enums.EIpcStatus.Failure;
				result.Code = -1;
				result.Desc = Messages.Get(2874);
				return result;
			}
			var response = aInstance.SendMsg(aPid, Core.Enums.EIpcMsgType.RequestNoResponse, aData, aRoute, aTimeout, aProtocol, aProtocol);
			IpcResult result2 = new IpcResult();
			result2.Code = response.Code;
			result2.Desc = response.Desc;
			result2.Status = response.Status;
			return result2;
		}
		catch (Exception ex)
		{
			// This catch logs message 2968 rather than 2914, while the returned description
			// matches the other helpers.
			LogHost.GetLogger().GetLog().Error(Messages.Get(2968), ex);
			IpcResult result = new IpcResult();
			result.Status = Core.Enums.EIpcStatus.Failure;
			result.Code = -1;
			result.Desc = Messages.Get(2932);
			return result;
		}
	}

	/// <summary>
	/// Client-side form of the object overload. The PipeClient's SendMsg takes no process id, and
	/// the guard checks IsConnected instead of IsStarted.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static IpcResult RequestClient(Core.PipeClient aClient, string aRoute, object aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
	{
		try
		{
			// A null client or a disconnected client both give the same -1 failure, and nothing is
			// serialized or sent.
			if (aClient == null || !aClient.IsConnected())
			{
				IpcResult result = new IpcResult();
				result.Status = Core.Enums.EIpcStatus.Failure;
				result.Code = -1;
				result.Desc = Messages.Get(2874);
				return result;
			}
			byte[] data = null;
			if (aData != null)
			{
				string aString = JsonHelper.SerializeToJson(aData);
				if (!string.IsNullOrEmpty(aString))
				{
					data = Encoding.UTF8.GetBytes(aString);
				}
			}
			var response = aClient.SendMsg(Core.Enums.EIpcMsgType.Request, data, aRoute, aTimeout, aProtocol, aProtocol);
			IpcResult result2 = new IpcResult();
			result2.Code = response.Code;
			result2.Desc = response.Desc;
			result2.Status = response.Status;
			return result2;
		}
		catch (Exception ex)
		{
			LogHost.GetLogger().GetLog().Error(Messages.Get(2914), ex);
			IpcResult result = new IpcResult();
			result.Status = Core.Enums.EIpcStatus.Failure;
			result.Code = -1;
			result.Desc = Messages.Get(2932);
			return result;
		}
	}

	/// <summary>
	/// Sends the bytes unchanged. As with the other untyped helpers, any body in the reply is
	/// discarded.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static IpcResult RequestClientBytes(Core.PipeClient aClient, string aRoute, byte[] aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
	{
		try
		{
			if (aClient == null || !aClient.IsConnected())
			{
				IpcResult result = new IpcResult();
				result.Status = Core.Enums.EIpcStatus.Failure;
				result.Code = -1;
				result.Desc = Messages.Get(2874);
				return result;
			}
			var response = aClient.SendMsg(Core.Enums.EIpcMsgType.Request, aData, aRoute, aTimeout, aProtocol, aProtocol);
			IpcResult result2 = new IpcResult();
			result2.Code = response.Code;
			result2.Desc = response.Desc;
			result2.Status = response.Status;
			return result2;
		}
		catch (Exception ex)
		{
			LogHost.GetLogger().GetLog().Error(Messages.Get(2914), ex);
			IpcResult result = new IpcResult();
			result.Status = Core.Enums.EIpcStatus.Failure;
			result.Code = -1;
			result.Desc = Messages.Get(2932);
			return result;
		}
	}

	/// <summary>
	/// Client-side counterpart of the typed byte overload. It uses the same empty-body and
	/// null-result fallbacks, so Body is always a T instance.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static IpcResult<T> RequestClientTyped<T>(Core.PipeClient aClient, string aRoute, byte[] aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0) where T : class, new()
	{
		try
		{
			if (aClient == null || !aClient.IsConnected())
			{
				IpcResult<T> result = new IpcResult<T>();
				result.Body = Activator.CreateInstance<T>();
				result.Status = Core.Enums.EIpcStatus.Failure;
				result.Code = -1;
				result.Desc = Messages.Get(2874);
				return result;
			}
			var response = aClient.SendMsg(Core.Enums.EIpcMsgType.Request, aData, aRoute, aTimeout, aProtocol, aProtocol);
			IpcResult<T> result2 = new IpcResult<T>();
			result2.Code = response.Code;
			result2.Desc = response.Desc;
			result2.Status = response.Status;

			// This covers both a null array and a zero-length array, so neither reaches
			// Encoding.UTF8.GetString.
			if (response.Body == null || response.Body.Length == 0)
			{
				result2.Body = Activator.CreateInstance<T>();
				return result2;
			}

			string aString = Encoding.UTF8.GetString(response.Body);
			result2.Body = JsonHelper.DeserializeFromJson<T>(aString);
			if ((object)result2.Body == null)
			{
				result2.Body = Activator.CreateInstance<T>();
			}
			return result2;
		}
		catch (Exception ex)
		{
			LogHost.GetLogger().GetLog().Error(Messages.Get(2914), ex);
			IpcResult<T> result = new IpcResult<T>();
			result.Body = Activator.CreateInstance<T>();
			result.Status = Core.Enums.EIpcStatus.Failure;
			result.Code = -1;
			result.Desc = Messages.Get(2932);
			return result;
		}
	}

	/// <summary>
	/// Client-side counterpart of the typed object overload: JSON-encodes aData, sends it over the
	/// connection, and decodes the reply into T.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static IpcResult<T> RequestClientTypedObject<T>(Core.PipeClient aClient, string aRoute, object aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0) where T : class, new()
	{
		try
		{
			if (aClient == null || !aClient.IsConnected())
			{
				IpcResult<T> result = new IpcResult<T>();
				result.Body = Activator.CreateInstance<T>();
				result.Status = Core.Enums.EIpcStatus.Failure;
				result.Code = -1;
				result.Desc = Messages.Get(2874);
				return result;
			}
			byte[] data = null;
			if (aData != null)
			{
				string aString = JsonHelper.SerializeToJson(aData);
				if (!string.IsNullOrEmpty(aString))
				{
					data = Encoding.UTF8.GetBytes(aString);
				}
			}
			var response2 = aClient.SendMsg(Core.Enums.EIpcMsgType.Request, data, aRoute, aTimeout, aProtocol, aProtocol);
			IpcResult<T> result3 = new IpcResult<T>();
			result3.Code = response2.Code;
			result3.Desc = response2.Desc;
			result3.Status = response2.Status;

			if (response2.Body == null || response2.Body.Length == 0)
			{
				result3.Body = Activator.CreateInstance<T>();
				return result3;
			}

			string aString2 = Encoding.UTF8.GetString(response2.Body);
			// If this call throws, the catch below is reached and the result carries -1 and a new
			// T, not the server's values.
			result3.Body = JsonHelper.DeserializeFromJson<T>(aString2);
			if ((object)result3.Body == null)
			{
				result3.Body = Activator.CreateInstance<T>();
			}
			return result3;
		}
		catch (Exception ex)
		{
			LogHost.GetLogger().GetLog().Error(Messages.Get(2914), ex);
			IpcResult<T> result = new IpcResult<T>();
			result.Body = Activator.CreateInstance<T>();
			result.Status = Core.Enums.EIpcStatus.Failure;
			result.Code = -1;
			result.Desc = Messages.Get(2932);
			return result;
		}
	}

	/// <summary>
	/// Client-side RequestNoResponse with a JSON payload. A null aData, or one that serializes to
	/// an empty string, goes out as a null payload.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static IpcResult RequestClientNoResponse(Core.PipeClient aClient, string aRoute, object aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
	{
		try
		{
			if (aClient == null || !aClient.IsConnected())
			{
				IpcResult result = new IpcResult();
				result.Status = Core.Enums.EIpcStatus.Failure;
				result.Code = -1;
				result.Desc = Messages.Get(2874);
				return result;
			}
			byte[] data = null;
			if (aData != null)
			{
				string aString = JsonHelper.SerializeToJson(aData);
				if (!string.IsNullOrEmpty(aString))
				{
					data = Encoding.UTF8.GetBytes(aString);
				}
			}
			var response = aClient.SendMsg(Core.Enums.EIpcMsgType.RequestNoResponse, data, aRoute, aTimeout, aProtocol, aProtocol);
			IpcResult result2 = new IpcResult();
			result2.Code = response.Code;
			result2.Desc = response.Desc;
			result2.Status = response.Status;
			return result2;
		}
		catch (Exception ex)
		{
			LogHost.GetLogger().GetLog().Error(Messages.Get(2914), ex);
			IpcResult result = new IpcResult();
			result.Status = Core.Enums.EIpcStatus.Failure;
			result.Code = -1;
			result.Desc = Messages.Get(2932);
			return result;
		}
	}

	/// <summary>
	/// Client-side RequestNoResponse for raw bytes, with no serialization step.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static IpcResult RequestClientNoResponseBytes(Core.PipeClient aClient, string aRoute, byte[] aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
	{
		try
		{
			if (aClient == null || !aClient.IsConnected())
			{
				IpcResult result = new IpcResult();
				result.Status = Core.Enums.EIpcStatus.Failure;
				result.Code = -1;
				result.Desc = Messages.Get(2874);
				return result;
			}
			var response = aClient.SendMsg(Core.Enums.EIpcMsgType.RequestNoResponse, aData, aRoute, aTimeout, aProtocol, aProtocol);
			IpcResult result2 = new IpcResult();
			result2.Code = response.Code;
			result2.Desc = response.Desc;
			result2.Status = response.Status;
			return result2;
		}
		catch (Exception ex)
		{
			// As in the server byte variant, this catch logs message 2968 while returning the
			// shared failure description.
			LogHost.GetLogger().GetLog().Error(Messages.Get(2968), ex);
			IpcResult result = new IpcResult();
			result.Status = Core.Enums.EIpcStatus.Failure;
			result.Code = -1;
			result.Desc = Messages.Get(2932);
			return result;
		}
	}
}
