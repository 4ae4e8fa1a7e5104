/*
 * Sends account commands from the pipe server side to the process identified by a pid, each method
 * wrapping one BaseRequest call with a fixed pipe name from IpcPipeNameDefine. Commands that need
 * no reply go through RequestNoResponse. The two status queries use Request<T> over the pipe
 * protocol with a caller-chosen timeout and return a typed result. Every method fetches the server
 * with IpcServer.GetPipeServer() at call time, and no exception escapes: each one is logged and
 * turned into a failure IpcResult.
 */
using AppLogging;
using Privonex.IPC.Enums;
using Privonex.IPCSDK.V2.Model;
using Privonex.IPCSDK.V2.Model.Acc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Privonex.IPCSDK.V2.Request.Server
{
    public class AccRequest
    {
        /// <summary>
        /// 添加账号
        /// </summary>
        /// <param name="aPid"></param>
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public IpcResult AddAcc(int aPid, ReqAddAcc aPostData)
        {
            try
            {
                // Returns whatever result BaseRequest produces. Only a thrown exception reaches
                // the catch below, so failures that BaseRequest reports inside the result pass
                // through unchanged.
                return BaseRequest.RequestNoResponse(IpcServer.GetPipeServer(), aPid, IpcPipeNameDefine.AccAddAcc, aPostData);
            }
            catch (Exception ex)
            {
                // The log entry has an empty message, so the exception itself is the only context
                // recorded. The caller then sees Status Failure with Code -1 instead of an
                // exception.
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }

        /// <summary>
        /// 添加节点
        /// </summary>
        /// <param name="aPid"></param>
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public IpcResult AddAgent(int aPid, ReqAddAgent aPostData)
        {
            try
            {
                return BaseRequest.RequestNoResponse(IpcServer.GetPipeServer(), aPid, IpcPipeNameDefine.AccAddAgent, aPostData);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }

        /// <summary>
        /// 删除账号
        /// </summary>
        /// <param name="aPid"></param>
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public IpcResult DeleteAcc(int aPid, ReqDeleteAcc aPostData)
        {
            try
            {
                return BaseRequest.RequestNoResponse(IpcServer.GetPipeServer(), aPid, IpcPipeNameDefine.AccDeleteAcc, aPostData);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }

        /// <summary>
        /// 账号是否处于营销状态中
        /// </summary>
        /// <param name="aPid"></param>
        /// <param name="aPostData"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>
        public IpcResult<ResAccIsBusy> AccIsBusy(int aPid, ReqAccIsBusy aPostData, int aTimeout = 0)
        {
            try
            {
                // aTimeout goes to BaseRequest unchanged, so BaseRequest decides how the default
                // of 0 is treated. The protocol is fixed to Pipe for this query.
                return BaseRequest.Request<ResAccIsBusy>(IpcServer.GetPipeServer(), aPid, IpcPipeNameDefine.AccIsBusy, aPostData, EPipeProtocol.Pipe, aTimeout);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                // Only Status, Code and Desc are set here, so callers should check Status before
                // using the typed payload.
                return new IpcResult<ResAccIsBusy>() { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }

        /// <summary>
        /// 账号是否处于操作状态中
        /// </summary>
        /// <param name="aPid"></param>
        /// <param name="aPostData"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>
        public IpcResult<ResAccIsUsing> AccIsUsing(int aPid, ReqAccIsUsing aPostData, int aTimeout = 0)
        {
            try
            {
                return BaseRequest.Request<ResAccIsUsing>(IpcServer.GetPipeServer(), aPid, IpcPipeNameDefine.AccIsUsing, aPostData, EPipeProtocol.Pipe, aTimeout);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult<ResAccIsUsing>() { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }


        /// <summary>
        /// Like AddAcc, no response type is requested, so the caller learns only the send outcome
        /// as BaseRequest reports it.
        /// </summary>
        public IpcResult AccWrite(int aPid, ReqAccWrite aPostData)
        {
            try
            {
                return BaseRequest.RequestNoResponse(IpcServer.GetPipeServer(), aPid, IpcPipeNameDefine.AccWrite, aPostData);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }
    }
}
