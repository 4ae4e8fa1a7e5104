/*
 * Sends software-level notifications from the pipe server to the process with the given pid, using
 * RequestNoResponse so no reply payload is expected. The pipe server is obtained from IpcServer at
 * call time. Any exception is logged and converted into a failure IpcResult with Code -1.
 */
using AppLogging;
using Privonex.IPC.Enums;
using Privonex.IPCSDK.V2.Model;
using Privonex.IPCSDK.V2.Model.Soft;
using log4net;
using System;

namespace Privonex.IPCSDK.V2.Request.Server
{
    public class SoftRequest
    {
        /// <summary>
        /// 检测账号支付情况(完成支付)
        /// </summary>
        /// <param name="aPid"></param>
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public IpcResult PayComplete(int aPid, ReqPayComplete aPostData)
        {
            try
            {
                return BaseRequest.RequestNoResponse(IpcServer.GetPipeServer(), aPid, IpcPipeNameDefine.PayComplete, aPostData);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }

        /// <summary>
        /// 账号更新登录密钥
        /// </summary>
        /// <param name="aPid"></param>
        /// <param name="aPostData"></param>
        /// <returns></returns>
        public IpcResult UpdateSession(int aPid, ReqUpdateSession aPostData)
        {
            try
            {
                // Follows the same pattern as PayComplete and differs only in the pipe name, which
                // is what lets the receiving side tell the two messages apart.
                return BaseRequest.RequestNoResponse(IpcServer.GetPipeServer(), aPid, IpcPipeNameDefine.UpdateSession, aPostData);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("", ex);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "IPC通道失败" };
            }
        }
    }
}
