/*
 * Sends account commands through the pipe returned by IpcServer.GetPipeServer() to the target
 * given by aPid. Each method pairs its own command constant with its payload and passes both to
 * BaseRequest. Commands that need no reply use RequestNoResponse with a fixed timeout of 0. The
 * two queries use Request<T> with a caller-chosen timeout and get a typed reply back. Every method
 * catches any exception, logs it and returns a Failure result with Code -1 instead of throwing, so
 * callers must check Status rather than wrap calls in try/catch.
 */
using System;
using Privonex.IPC.Core.Const;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Acc;
using Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Privonex.IPC.SDK.Request.Server
{
    public class AccRequest
    {
        public IpcResult AddAcc(int aPid, ReqAddAcc aPostData)
        {
            try
            {
                // The timeout is hard-coded to 0 for every no-reply command in this class, so
                // callers cannot change it.
                return BaseRequest.RequestNoResponse(IpcServer.GetPipeServer(), aPid, IpcConst.SSDK_REQUEST_Server_AddAcc, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                // The logger is looked up only on the failure path, so a successful call does no
                // logging work.
                var logger = LogHost.GetLogger().GetLog();
                logger.Error("添加账号请求简历:", ex);
                // Desc is the same text in every method, so only the logged message shows which
                // command failed; the exception itself reaches the caller only through that log
                // entry.
                return new IpcResult
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IPC通信失败!"
                };
            }
        }

        public IpcResult AddAgent(int aPid, ReqAddAgent aPostData)
        {
            try
            {
                // Same wrapper as AddAcc; only the command constant and the payload type differ.
                return BaseRequest.RequestNoResponse(IpcServer.GetPipeServer(), aPid, IpcConst.SSDK_REQUEST_Server_AddAgent, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                var logger = LogHost.GetLogger().GetLog();
                logger.Error("添加Token群请求简历:", ex);
                return new IpcResult
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IPC通信失败!"
                };
            }
        }

        public IpcResult DeleteAcc(int aPid, ReqDeleteAcc aPostData)
        {
            try
            {
                // Same wrapper again, with the DeleteAcc constant and a ReqDeleteAcc payload.
                return BaseRequest.RequestNoResponse(IpcServer.GetPipeServer(), aPid, IpcConst.SSDK_REQUEST_Server_DeleteAcc, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                var logger = LogHost.GetLogger().GetLog();
                logger.Error("移除账号请求简历:", ex);
                return new IpcResult
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IPC通信失败!"
                };
            }
        }

        /// <summary>
        /// Unlike the no-reply methods, this waits for a typed ResAccIsBusy reply and forwards
        /// aTimeout unchanged, so the default of 0 is interpreted by BaseRequest.Request.
        /// </summary>
        public IpcResult<ResAccIsBusy> AccIsBusy(int aPid, ReqAccIsBusy aPostData, int aTimeout = 0)
        {
            try
            {
                return BaseRequest.Request<ResAccIsBusy>(IpcServer.GetPipeServer(), aPid, IpcConst.SSDK_REQUEST_Server_AccIsBusy, aPostData, EPipeProtocol.Pipe, aTimeout);
            }
            catch (Exception ex)
            {
                var logger = LogHost.GetLogger().GetLog();
                logger.Error("账号是否繁忙请求简历:", ex);
                // Only Status, Code and Desc are set here, so callers should read the typed reply
                // only after checking that Status is not Failure.
                return new IpcResult<ResAccIsBusy>
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IPC通信失败!"
                };
            }
        }

        public IpcResult<ResAccIsUsing> AccIsUsing(int aPid, ReqAccIsUsing aPostData, int aTimeout = 0)
        {
            try
            {
                // Follows the AccIsBusy pattern, but with the AccIsUsing constant and a
                // ResAccIsUsing reply type.
                return BaseRequest.Request<ResAccIsUsing>(IpcServer.GetPipeServer(), aPid, IpcConst.SSDK_REQUEST_Server_AccIsUsing, aPostData, EPipeProtocol.Pipe, aTimeout);
            }
            catch (Exception ex)
            {
                var logger = LogHost.GetLogger().GetLog();
                logger.Error("账号是否使用请求简历:", ex);
                return new IpcResult<ResAccIsUsing>
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IPC通信失败!"
                };
            }
        }

        public IpcResult AccWrite(int aPid, ReqAccWrite aPostData)
        {
            try
            {
                // Another no-reply command like AddAcc; adding a new one means copying this shape
                // with a new constant and payload.
                return BaseRequest.RequestNoResponse(IpcServer.GetPipeServer(), aPid, IpcConst.SSDK_REQUEST_Server_AccWrite, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                var logger = LogHost.GetLogger().GetLog();
                logger.Error("写入账号信息请求简历:", ex);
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
