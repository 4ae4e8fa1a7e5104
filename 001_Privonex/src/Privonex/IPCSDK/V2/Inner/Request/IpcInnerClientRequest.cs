/*
 * Sends one-way notifications from one client to another over the pipe returned by
 * InnerIpcClient.GetPipeClient. Both methods pass a fixed action code, no body, the default
 * EPipeProtocol value and 0 to BaseRequest.ClientNotifyRaw, and return its IpcResult unchanged.
 * Any exception, including one raised while getting the pipe client, is logged and replaced by a
 * Failure result with Code -1.
 */
using System;
using AppLogging;
using Privonex.IPC.Enums;
using Privonex.IPCSDK.V2.Model;
using Privonex.IPCSDK.V2.Model.Soft;
using Privonex.IPCSDK.V2.Request;

namespace Privonex.IPCSDK.V2.Inner.Request
{
    /// <summary>
    /// 客户端与客户端之间通信
    /// </summary>
    public class IpcInnerClientRequest
    {

        /// <summary>
        /// 请求激活消息
        /// </summary>
        /// <returns></returns>
        public IpcResult Activated()
        {
            try
            {
                // The request carries only the Activated action code, and the body argument is
                // null.
                return BaseRequest.ClientNotifyRaw(InnerIpcClient.GetPipeClient(), NamedPipeReqAction.Activated, null, default(EPipeProtocol), 0);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog()
                    .Error("请求激活窗体方法Activated错误", ex);

                // The catch builds a fresh Failure result so callers check Status instead of
                // handling exceptions.
                return new IpcResult()
                {
                    Status = Privonex.IPC.Enums.EIpcStatus.Failure,
                    Code = -1,
                    Desc =  "系统缺少指定进程号的进程通道!"
                };
            }
        }

        /// <summary>
        /// 请求跳转并激活窗体
        /// </summary>
        /// <returns></returns>
        public IpcResult GotoWindow()
        {
            try
            {
                // Same call shape as Activated, differing only in the GotoWindow action code.
                return BaseRequest.ClientNotifyRaw(InnerIpcClient.GetPipeClient(), NamedPipeReqAction.GotoWindow, null, default(EPipeProtocol), 0);
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog()
                    .Error("请求激活窗体方法GotoWindow错误", ex);

                return new IpcResult()
                {
                    Status = Privonex.IPC.Enums.EIpcStatus.Failure,
                    Code = -1,
                    Desc =  "系统缺少指定进程号的进程通道!"
                };
            }
        }
    }
}
