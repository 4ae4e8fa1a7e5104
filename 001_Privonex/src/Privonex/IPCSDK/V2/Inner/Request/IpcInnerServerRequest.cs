/*
 * Sends requests from the server side of the pipe to the client process identified by aPid, using
 * InnerIpcServer.GetPipeServer as the channel. Most methods call BaseRequest.RequestNoResponse
 * with an action code and an optional body. GetHandle instead uses
 * BaseRequest.Request<ResGetHandle> to obtain a typed reply. Every method catches and logs
 * exceptions, and all except StateChanged then return a Failure result with Code -1, so callers
 * inspect Status rather than catch.
 */
using System;

using AppLogging;
using Privonex.IPCSDK.V2.Model;
using Privonex.IPCSDK.V2.Model.Soft;
using Privonex.IPCSDK.V2.Request;

namespace Privonex.IPCSDK.V2.Inner.Request
{
	/// <summary>
	///  服务端请求，向客户端发起的请求
	/// </summary>
	public class IpcInnerServerRequest
	{
		/// <summary>
		/// 软件退出
		/// </summary>
		/// <param name="aPid"></param>
		/// <returns></returns>
		public IpcResult Deactivated(int aPid)
		{
			try
			{
				// Deactivated sends no body, so the action code alone carries the request.
				return BaseRequest.RequestNoResponse(InnerIpcServer.GetPipeServer(), aPid, NamedPipeReqAction.Deactivated, null);
			}
			catch (Exception ex)
			{
				LogProvider.GetLogger().GetLog().Error("软件退出方法Deactivated错误", ex);
				return new IpcResult()
				{
					Status = Privonex.IPC.Enums.EIpcStatus.Failure,
					Code = -1,
					Desc =  "系统缺少指定进程号的进程通道!"
				};
			}
		}

		/// <summary>
		/// 获取窗体句柄
		/// </summary>
		/// <param name="aPid"></param>
		/// <returns></returns>
		public IpcResult<ResGetHandle> GetHandle(int aPid, int aTimeout = 0)
		{
			try
			{
				// aTimeout is passed by name and defaults to 0, and how 0 is interpreted is
				// decided inside BaseRequest.Request.
				return BaseRequest.Request<ResGetHandle>(InnerIpcServer.GetPipeServer(), aPid, NamedPipeReqAction.GetHandle, null, aTimeout: aTimeout);
			}
			catch (Exception ex)
			{
				LogProvider.GetLogger().GetLog().Error("获取窗体句柄方法HwndSource错误", ex);
				// The failure result has the same generic type as the success path, so callers
				// read Status the same way in both cases.
				return new IpcResult<ResGetHandle>()
				{
					Status = Privonex.IPC.Enums.EIpcStatus.Failure,
					Code = -1,
					Desc =  "系统缺少指定进程号的进程通道!"
				};
			}
		}

		/// <summary>
		/// 隐藏窗体
		/// </summary>
		/// <returns></returns>
		public IpcResult HideApp(int aPid)
		{
			try
			{
				// HideApp and ShowApp send a newly constructed request object as the body, with no
				// fields set here.
				return BaseRequest.RequestNoResponse(InnerIpcServer.GetPipeServer(), aPid, NamedPipeReqAction.HideApp, new ReqHideApp());
			}
			catch (Exception ex)
			{
				LogProvider.GetLogger().GetLog().Error("隐藏窗体方法HideApp错误", ex);
				return new IpcResult()
				{
					Status = Privonex.IPC.Enums.EIpcStatus.Failure,
					Code = -1,
					Desc =  "系统缺少指定进程号的进程通道!"
				};
			}
		}

		/// <summary>
		/// 显示窗体
		/// </summary>
		/// <returns></returns>
		public IpcResult ShowApp(int aPid)
		{
			try
			{
				return BaseRequest.RequestNoResponse(InnerIpcServer.GetPipeServer(), aPid, NamedPipeReqAction.ShowApp, new ReqShowApp());
			}
			catch (Exception ex)
			{
				LogProvider.GetLogger().GetLog().Error("显示窗体方法ShowApp错误", ex);
				return new IpcResult()
				{
					Status = Privonex.IPC.Enums.EIpcStatus.Failure,
					Code = -1,
					Desc =  "系统缺少指定进程号的进程通道!"
				};
			}
		}

        /// <summary>
        /// StateChanged returns nothing: the result of RequestNoResponse is discarded, and failures
        /// appear only in the log.
        /// </summary>
        public void StateChanged(int aPid, ReqStateChanged aPostData)
        {
            try
            {
                BaseRequest.RequestNoResponse(InnerIpcServer.GetPipeServer(), aPid, NamedPipeReqAction.StateChanged, aPostData);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("状态变更方法StateChanged错误", ex);
            }
        }
	}
}
