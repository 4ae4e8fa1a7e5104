/*
 * Wraps the two edit routes for the client side, sending them through BaseRequest on the shared
 * pipe client. GetCopy sends no payload and lets the caller choose protocol and timeout. SetCopy
 * always uses Pipe and timeout 0. Both log any exception and return a Failure result with Code -1.
 */
using Privonex.IPC.Core.Enums;
using Privonex.IPC.SDK.Model.Edit;
using Privonex.IPC.SDK.Request;
using Logging;
using System;

namespace Privonex.IPC.SDK.Service.Client
{
    public class EditRequest
    {
        /// <summary>
        /// 获取剪贴板
        /// </summary>
        /// <param name="aProtocol"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>
        public Model.IpcResult<ResGetCopy> GetCopy(EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
        {
            try
            {
                // Passes null as the payload and calls RequestClientTyped, not the
                // RequestClientTypedObject that AccRequest uses for its typed replies.
                return BaseRequest.RequestClientTyped<ResGetCopy>(IpcClient.GetPipeClient(), IpcRoute.Edit.getcopy, null, aProtocol, aTimeout);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Edit.GetCopyException, ex);
                return new Model.IpcResult<ResGetCopy> { Status = EIpcStatus.Failure, Code = -1, Desc = IpcStrLib.System.UnknowException };
            }
        }


        /// <summary>
        /// 设置剪贴板
        /// </summary>
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public Model.IpcResult SetCopy(ReqSetCopy aPostData)
        {
            try
            {
                // Unlike GetCopy, the protocol here is fixed to Pipe, and the caller cannot choose
                // it.
                return BaseRequest.RequestClientNoResponse(IpcClient.GetPipeClient(), IpcRoute.Edit.setcopy, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Edit.SetCopyException, ex);
                return new Model.IpcResult { Status = EIpcStatus.Failure, Code = -1, Desc = IpcStrLib.System.UnknowException };
            }
        }
    }
}
