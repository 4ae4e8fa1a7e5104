/*
 * Issues commands from the server side to one connected client, picked by aPid, over the pipe
 * server that InnerIpcServer holds. Each method names its command with a string from
 * Resources.Messages and gives the pid and an optional body to BaseRequest; only GetHandle expects
 * a typed reply. Exceptions are logged and, where a result is returned, replaced by a Failure
 * IpcResult with Code -1.
 */
using Privonex.IPC.Core.Enums;
using Privonex.IPC.SDK.Inner;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Soft;
using Privonex.IPC.SDK.Request;
using IpcCodec;
using JsonUtil;
using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;

namespace Privonex.IPC.SDK.Inner.Request
{
	public class IpcInnerServerRequest
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpcResult Deactivated(int aPid)
		{
			IpcResult result;
			try
			{
				// The server comes from InnerIpcServer.GetPipeServer, so these calls rely on Init
				// having created it first.
				result = BaseRequest.RequestNoResponse(InnerIpcServer.GetPipeServer(), aPid, Resources.Messages.qsskBHlZiX(1624), null, EPipeProtocol.Pipe, 0);
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(3036), ex);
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
		public IpcResult<ResGetHandle> GetHandle(int aPid, int aTimeout = 0)
		{
			IpcResult<ResGetHandle> result;
			try
			{
				// The only call here that uses the generic Request, so the reply is decoded into
				// ResGetHandle; aTimeout is passed through, while the other methods pass 0.
				result = BaseRequest.Request<ResGetHandle>(InnerIpcServer.GetPipeServer(), aPid, Resources.Messages.qsskBHlZiX(1666), null, EPipeProtocol.Pipe, aTimeout);
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(3062), ex);
				result = new IpcResult<ResGetHandle>
				{
					Status = EIpcStatus.Failure,
					Code = -1,
					Desc = Resources.Messages.qsskBHlZiX(2044)
				};
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpcResult HideApp(int aPid)
		{
			IpcResult result;
			try
			{
				// A freshly constructed ReqHideApp is sent as the body, carrying only its default
				// values.
				result = BaseRequest.RequestNoResponse(InnerIpcServer.GetPipeServer(), aPid, Resources.Messages.qsskBHlZiX(1738), new ReqHideApp(), EPipeProtocol.Pipe, 0);
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(3084), ex);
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
		public IpcResult ShowApp(int aPid)
		{
			IpcResult result;
			try
			{
				result = BaseRequest.RequestNoResponse(InnerIpcServer.GetPipeServer(), aPid, Resources.Messages.qsskBHlZiX(1704), new ReqShowApp(), EPipeProtocol.Pipe, 0);
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(3102), ex);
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
		public void SetWindowPos(int aPid, ReqSetWindowPos aPostData)
		{
			try
			{
				// The result is discarded: the method returns nothing, and a failure shows up only
				// in the log.
				BaseRequest.RequestNoResponse(InnerIpcServer.GetPipeServer(), aPid, Resources.Messages.qsskBHlZiX(1816), aPostData, EPipeProtocol.Pipe, 0);
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(3120), ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StateChanged(int aPid, ReqStateChanged aPostData)
		{
			try
			{
				// As with SetWindowPos, the caller's data is forwarded and the outcome is not
				// reported back.
				BaseRequest.RequestNoResponse(InnerIpcServer.GetPipeServer(), aPid, Resources.Messages.qsskBHlZiX(1772), aPostData, EPipeProtocol.Pipe, 0);
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(3148), ex);
			}
		}
	}
}
