/*
 * Carries account requests from the client process through the client returned by
 * IpcClient.GetPipeClient(), which is looked up again on every call. State-changing commands go
 * through ClientNotify with the pipe protocol and a timeout of 0. List and status queries use
 * ClientRequestObject<T> with a caller-supplied timeout and come back as typed results. The pipe
 * name from IpcPipeNameDefine routes each call, and the names used by the server-side AccRequest
 * all reappear here, so both directions share one set of command names. No exception leaves a
 * method: each is logged and returned as a failure IpcResult.
 */
using AppLogging;
using Privonex.IPC;
using Privonex.IPC.Enums;
using Privonex.IPCSDK.V2.Model;
using Privonex.IPCSDK.V2.Model.Acc;
using Privonex.IPCSDK.V2.Model.Soft;
using Privonex.IPCSDK.V2.Request;
using log4net;
using System;
using System.IO.Pipes;
using System.Runtime.Remoting.Messaging;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Privonex.IPCSDK.V2.Service.Client
{
    public class AccRequest
    {
        /// <summary>
        /// 添加账号
        /// </summary>
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public IpcResult AddAcc(ReqAddAcc aPostData)
        {
            try
            {
                // The timeout is a literal 0 for every notification in this class, unlike the
                // query methods, so a caller cannot choose a different wait for a notification.
                return BaseRequest.ClientNotify(IpcClient.GetPipeClient(), IpcPipeNameDefine.AccAddAcc, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                // Logged with an empty message, so the exception text and stack are the only
                // record of which call failed.
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }

        /// <summary>
        /// 添加节点
        /// </summary>
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public IpcResult AddAgent(ReqAddAgent aPostData)
        {
            try
            {
                return BaseRequest.ClientNotify(IpcClient.GetPipeClient(), IpcPipeNameDefine.AccAddAgent, aPostData, EPipeProtocol.Pipe, 0);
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
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public IpcResult DeleteAcc(ReqAddAcc aPostData)
        {
            try
            {
                return BaseRequest.ClientNotify(IpcClient.GetPipeClient(), IpcPipeNameDefine.AccDeleteAcc, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }

        /// <summary>
        /// 获取账号列表
        /// </summary>
        /// <param name="aPostData"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>
        public IpcResult<ResGetAccList> GetAccList(ReqGetAccList aPostData, int aTimeout = 0)
        {
            try
            {
                // Unlike the notifications, this call expects a reply, which BaseRequest returns
                // as ResGetAccList. aTimeout is passed through unchanged, so BaseRequest sets the
                // meaning of the default 0.
                return BaseRequest.ClientRequestObject<ResGetAccList>(IpcClient.GetPipeClient(), IpcPipeNameDefine.AccGetAccList, aPostData, EPipeProtocol.Pipe, aTimeout);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                // Only Status, Code and Desc are filled, so a caller must check Status before
                // reading list data from the result.
                return new IpcResult<ResGetAccList> { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }

        /// <summary>
        /// 切换微信令牌状态
        /// </summary>
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public IpcResult UpdateTokenStatus(ReqUpdateTokenStatus aPostData)
        {
            try
            {
                // Sent as a notification, so the caller gets back only the send outcome and not
                // the resulting token state.
                return BaseRequest.ClientNotify(IpcClient.GetPipeClient(), IpcPipeNameDefine.AccUpdateTokenStatus, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }

        /// <summary>
        /// 账号是否繁忙
        /// </summary>
        /// <param name="aPostData"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>
        public IpcResult<ResAccIsBusy> AccIsBusy(ReqAccIsBusy aPostData, int aTimeout = 0)
        {
            try
            {
                // Uses the same query path as GetAccList. The same AccIsBusy pipe name is also
                // sent by the server-side AccIsBusy.
                return BaseRequest.ClientRequestObject<ResAccIsBusy>(IpcClient.GetPipeClient(), IpcPipeNameDefine.AccIsBusy, aPostData, EPipeProtocol.Pipe, aTimeout);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult<ResAccIsBusy> { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }

        /// <summary>
        /// 账号是否处于操作状态中
        /// </summary>
        /// <param name="aPostData"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>
        public IpcResult<ResAccIsUsing> AccIsUsing(ReqAccIsUsing aPostData, int aTimeout = 0)
        {
            try
            {
                return BaseRequest.ClientRequestObject<ResAccIsUsing>(IpcClient.GetPipeClient(), IpcPipeNameDefine.AccIsUsing, aPostData, EPipeProtocol.Pipe, aTimeout);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult<ResAccIsUsing> { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }

        /// <summary>
        /// 写账号信息
        /// </summary>
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public IpcResult AccWrite(ReqAccWrite aPostData)
        {
            try
            {
                // Uses the AccWrite pipe name shared with the server side. The catch below turns
                // any thrown error into Status Failure with Code -1.
                return BaseRequest.ClientNotify(IpcClient.GetPipeClient(), IpcPipeNameDefine.AccWrite, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }
    }
}
