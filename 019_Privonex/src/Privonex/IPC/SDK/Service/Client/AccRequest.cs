/*
 * Wraps the account routes for the client side of the pipe. Each method sends its payload through
 * BaseRequest on the shared client from IpcClient.GetPipeClient, using the matching IpcRoute.Acc
 * route over EPipeProtocol.Pipe. Methods that return a plain IpcResult call
 * RequestClientNoResponse with a fixed timeout of 0. Methods that return IpcResult<T> call
 * RequestClientTypedObject<T> with the caller's timeout. Every method catches its exceptions, logs
 * them under its own message and returns a Failure result with Code -1, so callers check Status
 * rather than catching.
 */
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Extensions;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Acc;
using Privonex.IPC.SDK.Request;
using Logging;
using System;

namespace Privonex.IPC.SDK.Service.Client
{
    /// <summary>
    /// Holds no state, so one instance can serve any number of calls; all of them share the same
    /// pipe client.
    /// </summary>
    public class AccRequest
    {
        /// <summary>
        /// 添加Acc
        /// </summary>
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public IpcResult AddAcc(ReqAddAcc aPostData)
        {
            try
            {
                // The payload goes to BaseRequest unchanged; this class does no checking of it,
                // including null.
                return BaseRequest.RequestClientNoResponse(IpcClient.GetPipeClient(), IpcRoute.Acc.addacc, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Acc.AddAccException, ex);
                // Code -1 and UnknowException mark a failure caught on this side, as opposed to a
                // result returned by BaseRequest.
                return new IpcResult { Status = EIpcStatus.Failure, Code = -1, Desc = IpcStrLib.System.UnknowException };
            }
        }

        /// <summary>
        /// 添加Agent
        /// </summary>
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public IpcResult AddAgent(ReqAddAgent aPostData)
        {
            try
            {
                return BaseRequest.RequestClientNoResponse(IpcClient.GetPipeClient(), IpcRoute.Acc.addagent, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Acc.AddAgentException, ex);
                return new IpcResult { Status = EIpcStatus.Failure, Code = -1, Desc = IpcStrLib.System.UnknowException };
            }
        }


        /// <summary>
        /// 删除Acc
        /// </summary>
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public IpcResult DeleteAcc(ReqAddAcc aPostData)
        {
            try
            {
                return BaseRequest.RequestClientNoResponse(IpcClient.GetPipeClient(), IpcRoute.Acc.deleteacc, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Acc.DeleteAccException, ex);
                return new IpcResult { Status = EIpcStatus.Failure, Code = -1, Desc = IpcStrLib.System.UnknowException };
            }
        }

        /// <summary>
        /// 获取Acc列表
        /// </summary>
        /// <returns></returns>
        public IpcResult<ResGetAccList> GetAccList(ReqGetAccList aPostData, int aTimeout = 0)
        {
            try
            {
                return BaseRequest.RequestClientTypedObject<ResGetAccList>(IpcClient.GetPipeClient(), IpcRoute.Acc.getacclist, aPostData, EPipeProtocol.Pipe, aTimeout);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Acc.GetAccListException, ex);
                return new IpcResult<ResGetAccList> { Status = EIpcStatus.Failure, Code = -1, Desc = IpcStrLib.System.UnknowException };
            }
        }

        /// <summary>
        /// Same pattern as AddAcc, using the updatetokenstatus route and its own log message.
        /// </summary>
        public IpcResult UpdateTokenStatus(ReqUpdateTokenStatus aPostData)
        {
            try
            {
                return BaseRequest.RequestClientNoResponse(IpcClient.GetPipeClient(), IpcRoute.Acc.updatetokenstatus, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Acc.UpdateTokenStatusException, ex);
                return new IpcResult { Status = EIpcStatus.Failure, Code = -1, Desc = IpcStrLib.System.UnknowException };
            }
        }

        /// <summary>
        /// 获取Acc是否繁忙
        /// </summary>
        /// <returns></returns>
        public IpcResult<ResAccIsBusy> AccIsBusy(ReqAccIsBusy aPostData, int aTimeout = 0)
        {
            try
            {
                // The reply is read as ResAccIsBusy; an exception while sending or reading it
                // becomes a Failure result here.
                return BaseRequest.RequestClientTypedObject<ResAccIsBusy>(IpcClient.GetPipeClient(), IpcRoute.Acc.accisbusy, aPostData, EPipeProtocol.Pipe, aTimeout);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Acc.AccIsBusyException, ex);
                return new IpcResult<ResAccIsBusy> { Status = EIpcStatus.Failure, Code = -1, Desc = IpcStrLib.System.UnknowException };
            }
        }

        /// <summary>
        /// 获取Acc是否正在使用
        /// </summary>
        /// <returns></returns>
        public IpcResult<ResAccIsUsing> AccIsUsing(ReqAccIsUsing aPostData, int aTimeout = 0)
        {
            try
            {
                // Same as AccIsBusy but on the accisusing route, with ResAccIsUsing as the reply
                // type.
                return BaseRequest.RequestClientTypedObject<ResAccIsUsing>(IpcClient.GetPipeClient(), IpcRoute.Acc.accisusing, aPostData, EPipeProtocol.Pipe, aTimeout);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Acc.AccIsUsingException, ex);
                return new IpcResult<ResAccIsUsing> { Status = EIpcStatus.Failure, Code = -1, Desc = IpcStrLib.System.UnknowException };
            }
        }


        /// <summary>
        /// Acc写入
        /// </summary>
        /// <returns></returns>
        public IpcResult AccWrite(ReqAccWrite aPostData)
        {
            try
            {
                // Fixed Pipe protocol and timeout 0, like the other calls that return a plain
                // IpcResult.
                return BaseRequest.RequestClientNoResponse(IpcClient.GetPipeClient(), IpcRoute.Acc.accwrite, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Acc.AccWriteException, ex);
                return new IpcResult { Status = EIpcStatus.Failure, Code = -1, Desc = IpcStrLib.System.UnknowException };
            }
        }
    }
}
