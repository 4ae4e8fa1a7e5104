/*
 * Converts between raw IPC packages and typed objects: it decodes a package's UTF-8 payload into a
 * typed body, encodes a typed result into an IpcResponse, and copies the sender's pid into a
 * request head. JSON work goes through JsonHelper, and failures become a false return or a canned
 * response rather than an exception.
 */
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Model;
using Privonex.IPC.SDK.Inner;
using Privonex.IPC.SDK.Inner.Request;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Soft;
using JsonUtil;
using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace IpcCodec
{
	internal class IpcMessageConverter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryDeserializeBody<T>(IpcMsgPackage package, out T body)
		{
			body = default(T);
			try
			{
				// An empty payload counts as no body; a null package throws here and is caught
				// below, also giving false.
				if (package.Data == null || package.Data.Length == 0)
				{
					return false;
				}
				string json = Encoding.UTF8.GetString(package.Data);
				body = JsonHelper.DeserializeFromJson<T>(json);
				// DeserializeFromJson logs and swallows its own errors and returns default, so a
				// null body here means the JSON was unusable.
				return body != null;
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(1978), ex);
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IpcResponse BuildResponse<T>(IpcResult<T> result) where T : class, new()
		{
			try
			{
				if (result == null || result.Body == null)
				{
					return IpcResponseLib.Client.ResponseDataIsNull;
				}
				string text = JsonHelper.SerializeToJson(result.Body);
				// SerializeToJson returns an empty string both on error and when Body's ToString
				// is empty, and both cases are reported as illegal data.
				if (string.IsNullOrEmpty(text))
				{
					return IpcResponseLib.Client.ResponseDataIllegal;
				}
				return new IpcResponse
				{
					Body = Encoding.UTF8.GetBytes(text),
					Code = result.Code,
					Desc = result.Desc,
					Status = result.Status
				};
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(2002), ex);
				return IpcResponseLib.Client.ResponseDataIllegal;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IpcReqHead BuildRequestHead(IpcMsgPackage package)
		{
			// There is no try block, so a null package or Head throws to the caller.
			return new IpcReqHead
			{
				Pid = package.Head.Pid
			};
		}
	}
}
