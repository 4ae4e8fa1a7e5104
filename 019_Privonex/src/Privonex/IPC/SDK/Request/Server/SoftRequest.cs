/*
 * Sends payment and session commands through the server pipe to the target aPid, and none of them
 * expects a typed reply. Each method calls BaseRequest.RequestNoResponse with its own command
 * constant, the Pipe protocol and a timeout of 0. Any exception is turned into a logged Failure
 * result with Code -1, so callers check Status rather than catch.
 */
using System;
using Privonex.IPC.Core.Const;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Soft;
using Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Privonex.IPC.SDK.Request.Server
{
    public class SoftRequest
    {
        public IpcResult PayComplete(int aPid, ReqPayComplete aPostData)
        {
            try
            {
                // This constant carries the Server prefix, while ShowPaymentWindow and
                // UpdateSession use constants without it, so pick the matching constant when
                // adding a method.
                return BaseRequest.RequestNoResponse(IpcServer.GetPipeServer(), aPid, IpcConst.SSDK_REQUEST_Server_PayComplete, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                var logger = LogHost.GetLogger().GetLog();
                logger.Error("支付完成请求简历:", ex);
                return new IpcResult
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IPC通信失败!"
                };
            }
        }

        public IpcResult ShowPaymentWindow(int aPid, ReqShowPaymentWindow aPostData)
        {
            try
            {
                return BaseRequest.RequestNoResponse(IpcServer.GetPipeServer(), aPid, IpcConst.SSDK_REQUEST_SHOWPAYMENTWINDOW, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                // Only this log message identifies the failing command, because the returned Desc
                // is identical across all methods.
                var logger = LogHost.GetLogger().GetLog();
                logger.Error("显示支付窗口请求简历:", ex);
                return new IpcResult
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IPC通信失败!"
                };
            }
        }

        public IpcResult UpdateSession(int aPid, ReqUpdateSession aPostData)
        {
            try
            {
                // Uses the same fixed 0 timeout and failure shape as the other two methods; only
                // the constant and the payload type differ.
                return BaseRequest.RequestNoResponse(IpcServer.GetPipeServer(), aPid, IpcConst.SSDK_REQUEST_UPDATESESSION, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                var logger = LogHost.GetLogger().GetLog();
                logger.Error("复制请求简历:", ex);
                return new IpcResult
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IPC通信失败!"
                };
            }
        }
    }
}
