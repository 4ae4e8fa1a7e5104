/*
 * Converts between raw IPC message packages and typed objects. TryDeserialize decodes a package's
 * bytes as UTF-8 JSON into T. ToIpcResponse serializes a result's Body back into UTF-8 bytes
 * inside an IpcResponse. ToReqHead copies the sender's pid into a request head.
 */
using Privonex.IPC.Model;
using Privonex.IPCSDK.V2.Model;
using Privonex.IPCSDK.V2.Model.Soft;
using System;
using System.Text;
using AppLogging;
using JsonHelpers;

namespace ResponseMapping
{
	internal static class ResponseConverter
	{
		internal static bool TryDeserialize<T>(
			IpcMsgPackage aMsgPackage,
			out T req)
		{
			// Setting the out value first means it is default(T) on every path that returns false.
			req = default(T);
			try
			{
				if (aMsgPackage.Data == null || aMsgPackage.Data.Length == 0)
				{
					return false;
				}
				var jsonReq = Encoding.UTF8.GetString(aMsgPackage.Data);
				req = jsonReq.Deserialize<T>();
				// Null here covers three cases: "{}" input, a parse failure caught inside
				// Deserialize, and the JSON text "null".
				if (req == null)
				{
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				LogProvider.GetLogger().GetLog()
					.Error(NamedPipeConst.SerializeException, ex);
				return false;
			}
		}

		internal static IpcResponse ToIpcResponse<T>(IpcResult<T> aResult) where T : class, new()
		{
			try
			{
				if (aResult == null || aResult.Body == null)
				{
					return IpcResponseLib.Client.ResponseDataIsNull;
				}
				var respStr = aResult.Body.SerializeObject();
				// Empty text means SerializeObject caught an exception or the body's ToString()
				// was empty, and both cases map to ResponseDataIllegal.
				if(string.IsNullOrEmpty(respStr))
				{
					return IpcResponseLib.Client.ResponseDataIllegal;
				}
				return new IpcResponse()
				{
					Body = Encoding.UTF8.GetBytes(respStr),
					Code = aResult.Code,
					Desc = aResult.Desc,
					Status = aResult.Status
				};
			}
			catch (Exception ex)
			{
				LogProvider.GetLogger().GetLog()
					.Error(NamedPipeConst.SerializeException, ex);
				return IpcResponseLib.Client.ResponseDataIllegal;
			}
		}

		internal static IpcReqHead ToReqHead(IpcMsgPackage aMsgPackage)
		{
			// Only the pid is carried over from the package head.
			return new IpcReqHead()
			{
                Pid = aMsgPackage.Head.Pid
			};
		}
	}
}
