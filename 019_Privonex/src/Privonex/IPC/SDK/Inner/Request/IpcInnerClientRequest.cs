/*
 * Sends two commands without a body over InnerIpcClient's pipe client, each named by a string from
 * Resources.Messages. Any exception is logged and turned into a Failure result with Code -1, so
 * the caller gets an IpcResult instead of an exception.
 */
using Privonex.IPC.Core.Enums;
using Privonex.IPC.SDK.Inner;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Request;
using IpcCodec;
using JsonUtil;
using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;

namespace Privonex.IPC.SDK.Inner.Request
{
	public class IpcInnerClientRequest
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpcResult Activated()
		{
			IpcResult result;
			try
			{
				// Passes a null body and a timeout of 0, and hands BaseRequest's result straight
				// back.
				result = BaseRequest.RequestClientNoResponseBytes(InnerIpcClient.GetPipeClient(), Resources.Messages.qsskBHlZiX(2506), null, EPipeProtocol.Pipe, 0);
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(2544), ex);
				result = new IpcResult
				{
					Status = EIpcStatus.Failure,
					Code = -1,
					Desc = Resources.Messages.qsskBHlZiX(2044)
				};
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpcResult GotoWindow()
		{
			IpcResult result;
			try
			{
				// Same request shape as Activated; only the command string and the log message
				// differ.
				result = BaseRequest.RequestClientNoResponseBytes(InnerIpcClient.GetPipeClient(), Resources.Messages.qsskBHlZiX(1358), null, EPipeProtocol.Pipe, 0);
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(2640), ex);
				result = new IpcResult
				{
					Status = EIpcStatus.Failure,
					Code = -1,
					Desc = Resources.Messages.qsskBHlZiX(2044)
				};
			}
			return result;
		}
	}
}
