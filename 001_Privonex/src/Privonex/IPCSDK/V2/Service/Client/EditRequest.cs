/*
 * Reads and writes the copy-board content through the pipe client. Reading uses
 * ClientRequestTyped<ResGetCopy> with no request body and a caller-chosen protocol and timeout.
 * Writing is a ClientNotify with the protocol fixed to Pipe and a timeout of 0. Both methods log
 * any exception and return a failure IpcResult with Code -1 instead of throwing.
 */
using AppLogging;
using Privonex.IPC.Enums;
using Privonex.IPCSDK.V2.Model;
using Privonex.IPC.SDK.Model.Edit;
using Privonex.IPCSDK.V2.Request;
using log4net;
using System;
using Privonex.IPCSDK.V2.Model.Acc;

namespace Privonex.IPCSDK.V2.Service.Client
{
    /// <summary>
    /// 编辑服务
    /// </summary>
    public class EditRequest
    {
        /// <summary>
        /// 获取复制板内容
        /// </summary>
        /// <param name="aProtocol"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>
        public IpcResult<ResGetCopy> GetCopy(EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
        {
            try
            {
                // The post data is null because the read sends no parameters. This is the only
                // call in these files that lets the caller pick the protocol.
                return BaseRequest.ClientRequestTyped<ResGetCopy>(IpcClient.GetPipeClient(), IpcPipeNameDefine.EditGetCopy, null, aProtocol, aTimeout);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult<ResGetCopy> { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }

        /// <summary>
        /// 设置复制板内容
        /// </summary>
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public IpcResult SetCopy(ReqSetCopy aPostData)
        {
            try
            {
                return BaseRequest.ClientNotify(IpcClient.GetPipeClient(), IpcPipeNameDefine.EditSetCopy, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }
    }
}
