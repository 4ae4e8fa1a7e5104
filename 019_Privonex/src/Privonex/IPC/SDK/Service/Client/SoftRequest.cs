/*
 * Exposes each request the application can send to the main program as one synchronous method that
 * returns an IpcResult, or an IpcResult<T> when a typed reply is expected. Every method follows
 * the same path: it gets a pipe client from IpcClient.GetPipeClient() on each call, then hands it
 * to one BaseRequest helper together with a route from IpcRoute.Soft, the request object or null,
 * EPipeProtocol.Pipe and a timeout. The class keeps no fields, so calls share no state here and
 * need no particular order. Every method except Exit catches any exception, logs it and returns a
 * failure result instead of throwing.
 */
using System.IO.Pipes;
using Newtonsoft.Json;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Soft;
using Privonex.IPC.SDK.Request;
using Logging;
using System;

namespace Privonex.IPC.SDK.Service.Client
{
    /// <summary>
    /// Stateless wrapper, so a caller can create an instance wherever needed. A new request method
    /// should copy the same shape: pick the route and the BaseRequest helper that matches the reply
    /// it expects, then return the failure result from the catch block so callers never see an
    /// exception.
    /// </summary>
    public class SoftRequest
    {
        /// <summary>
        /// 申请添加自启动
        /// </summary>
        /// <param name="aPostData">请求数据</param>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult AddAutoRun(ReqAddAutoRun aPostData)
        {
            // The try also covers IpcClient.GetPipeClient(), so a failure while getting the pipe
            // client ends in the same logged failure result as a failure during the request
            // itself.
            try
            {
                // The timeout argument is fixed at 0 here; only the methods that take an aTimeout
                // parameter let the caller choose it. The untyped result gives no reply object, so
                // callers can only read Status, Code and Desc.
                return BaseRequest.RequestClient(
                    IpcClient.GetPipeClient(), IpcRoute.Soft.addautorun, aPostData,
                    EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                // Logging is the only place the exception and its stack trace survive, because the
                // returned result carries a fixed message rather than ex.Message.
                LogHost.GetLogger().GetLog().Error("AddAutoRun execute error!", ex);
                // Every catch block in this class builds this same result: Status Failure, Code -1
                // and Desc "Unknown error!". Callers therefore cannot tell one failure cause from
                // another, and they cannot tell a caught exception from a host reply that happens
                // to use Code -1.
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 申请添加开机时启动
        /// </summary>
        /// <param name="aPostData">请求数据</param>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult AddStartup(ReqAddStartup aPostData)
        {
            try
            {
                // Same helper and timeout as AddAutoRun; the two calls differ only in the route
                // and the request type, so changes to one usually belong in the other as well.
                return BaseRequest.RequestClient(
                    IpcClient.GetPipeClient(), IpcRoute.Soft.addstartup, aPostData,
                    EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("AddStartup execute error!", ex);
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 客户端绑定访客
        /// </summary>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult BindingGuest()
        {
            try
            {
                // No request data exists for this call, so null is sent as the payload, and the
                // call goes through RequestClientNoResponseBytes rather than RequestClient, which
                // is the pattern the other parameterless notifications follow as well.
                return BaseRequest.RequestClientNoResponseBytes(
                IpcClient.GetPipeClient(), IpcRoute.Soft.bindingguest, null,
                EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("BindingGuest execute error!", ex);
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 申请用户变更账号信息
        /// </summary>
        /// <param name="aPostData">请求数据</param>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult ChangeAppAcc(ReqChangeAppAcc aPostData)
        {
            try
            {
                // Unlike AddAutoRun, this call sends its payload through RequestClientNoResponse.
                // Which helper a route uses has to match what the other side sends back, so keep
                // this pairing when moving or copying the call.
                return BaseRequest.RequestClientNoResponse(
                    IpcClient.GetPipeClient(), IpcRoute.Soft.changeappacc, aPostData,
                    EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("ChangeAppAcc execute error!", ex);
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 检查是否添加了自启动
        /// </summary>
        /// <param name="aPostData">请求数据</param>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult<ResCheckIsAutoRun> CheckIsAutoRun(ReqCheckIsAutoRun aPostData, int aTimeout = 0)
        {
            try
            {
                // The caller's aTimeout goes straight through. Its default of 0 is the same value
                // the methods without a timeout parameter pass, so leaving it out behaves like
                // those calls. The typed helper gives back a ResCheckIsAutoRun result.
                return BaseRequest.RequestClientTypedObject<ResCheckIsAutoRun>(
                    IpcClient.GetPipeClient(), IpcRoute.Soft.checkisautorun, aPostData,
                    EPipeProtocol.Pipe, aTimeout
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("CheckIsAutoRun execute error!", ex);
                // Only Status, Code and Desc are set here, so no ResCheckIsAutoRun reply is
                // attached. Callers must check Status before they read any typed reply data.
                return new IpcResult<ResCheckIsAutoRun>()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 检查开机时是否启动
        /// </summary>
        /// <param name="aPostData">请求数据</param>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult<ResCheckIsStartup> CheckIsStartup(ReqCheckIsStartup aPostData, int aTimeout = 0)
        {
            try
            {
                // Mirrors CheckIsAutoRun with the startup route and types, including passing the
                // caller's aTimeout through unchanged.
                return BaseRequest.RequestClientTypedObject<ResCheckIsStartup>(
                    IpcClient.GetPipeClient(), IpcRoute.Soft.checkisstartup, aPostData,
                    EPipeProtocol.Pipe, aTimeout
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("CheckIsStartup execute error!", ex);
                // Same fixed failure result as the other methods, typed as
                // IpcResult<ResCheckIsStartup> so the signature holds on the error path.
                return new IpcResult<ResCheckIsStartup>()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 申请移除自启动
        /// </summary>
        /// <param name="aPostData">请求数据</param>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult DeleteAutoRun(ReqDeleteAutoRun aPostData)
        {
            try
            {
                // Counterpart of AddAutoRun that sends the delete route with the same helper and a
                // fixed timeout of 0.
                return BaseRequest.RequestClient(
                    IpcClient.GetPipeClient(), IpcRoute.Soft.deleteautorun, aPostData,
                    EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("DeleteAutoRun execute error!", ex);
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 申请移除开机时启动
        /// </summary>
        /// <param name="aPostData">请求数据</param>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult DeleteStartup(ReqDeleteStartup aPostData)
        {
            try
            {
                // Counterpart of AddStartup, built the same way with the deletestartup route.
                return BaseRequest.RequestClient(
                    IpcClient.GetPipeClient(), IpcRoute.Soft.deletestartup, aPostData,
                    EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("DeleteStartup execute error!", ex);
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 软件激活
        /// </summary>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult Activated()
        {
            try
            {
                // A notification with no payload, sent like BindingGuest through
                // RequestClientNoResponseBytes with null data.
                return BaseRequest.RequestClientNoResponseBytes(
                IpcClient.GetPipeClient(), IpcRoute.Soft.activated, null,
                EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("Activated execute error!", ex);
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 检测应用是否已打开
        /// </summary>
        /// <param name="aPostData">请求数据</param>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult<ResExistOpenApp> ExistOpenApp(ReqExistOpenApp aPostData, int aTimeout = 0)
        {
            try
            {
                // Typed request like the Check methods: the payload and the caller's aTimeout go
                // to RequestClientTypedObject, and the reply is read as ResExistOpenApp.
                return BaseRequest.RequestClientTypedObject<ResExistOpenApp>(
                    IpcClient.GetPipeClient(), IpcRoute.Soft.existopenapp, aPostData,
                    EPipeProtocol.Pipe, aTimeout
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("ExistOpenApp execute error!", ex);
                return new IpcResult<ResExistOpenApp>()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 获取登录账号信息
        /// </summary>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult<ResGetLoginInfo> GetLoginInfo(int aTimeout = 0)
        {
            try
            {
                // Takes no request data, so it sends null and uses RequestClientTyped instead of
                // RequestClientTypedObject, which the methods with a payload use. GetStartParam
                // follows the same pairing, so keep it when adding a typed call without a payload.
                return BaseRequest.RequestClientTyped<ResGetLoginInfo>(
                IpcClient.GetPipeClient(), IpcRoute.Soft.getlogininfo, null,
                EPipeProtocol.Pipe, aTimeout
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("GetLoginInfo execute error!", ex);
                return new IpcResult<ResGetLoginInfo>()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 将指定应用的窗口移至前端
        /// </summary>
        /// <param name="aPostData">请求数据</param>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult GotoApp(ReqGotoApp aPostData)
        {
            try
            {
                // aPostData selects which app's window the host brings forward.
                return BaseRequest.RequestClient(
                    IpcClient.GetPipeClient(), IpcRoute.Soft.gotoapp, aPostData,
                    EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                // Logs under the method's own name, the same as every other catch block, which
                // keeps log entries traceable to the route that failed.
                LogHost.GetLogger().GetLog().Error("GotoApp execute error!", ex);
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 通知主程序将当前窗口移至顶部
        /// </summary>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult GotoWindow()
        {
            try
            {
                // Takes no arguments; it sends only the gotowindow route with null data and a
                // fixed timeout of 0.
                return BaseRequest.RequestClientNoResponseBytes(
                IpcClient.GetPipeClient(), IpcRoute.Soft.gotowindow, null,
                EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("GotoWindow execute error!", ex);
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 支付完成通知
        /// </summary>
        /// <param name="aPostData">请求数据</param>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult PayComplete(ReqPayComplete aPostData)
        {
            try
            {
                // Payment notifications use RequestClientNoResponse with their payload, like
                // ChangeAppAcc, not the RequestClient helper that the autorun and startup requests
                // use.
                return BaseRequest.RequestClientNoResponse(
                    IpcClient.GetPipeClient(), IpcRoute.Soft.paycomplete, aPostData,
                    EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("PayComplete execute error!", ex);
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 显示支付窗口
        /// </summary>
        /// <param name="aPostData">请求数据</param>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult ShowPaymentWindow(ReqShowPaymentWindow aPostData)
        {
            try
            {
                // Same helper and fixed timeout as PayComplete; only the route and the request
                // type differ.
                return BaseRequest.RequestClientNoResponse(
                    IpcClient.GetPipeClient(), IpcRoute.Soft.showpaymentwindow, aPostData,
                    EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("ShowPaymentWindow execute error!", ex);
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 通知主程序关闭客户端
        /// </summary>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult Exit()
        {
            // This is the one method without a try/catch, so any exception from GetPipeClient or
            // from the request reaches the caller instead of being logged and turned into a
            // failure result. Code that calls Exit needs its own handling.
            return BaseRequest.RequestClientNoResponseBytes(
                IpcClient.GetPipeClient(), IpcRoute.Soft.exit, null,
                EPipeProtocol.Pipe, 0
            );
        }
        
        /// <summary>
        /// 通知主程序显示我的账号窗口
        /// </summary>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult ShowAccPage()
        {
            try
            {
                // Parameterless notification sent with null data through
                // RequestClientNoResponseBytes, built the same way as ShowHomePage.
                return BaseRequest.RequestClientNoResponseBytes(
                IpcClient.GetPipeClient(), IpcRoute.Soft.showaccpage, null,
                EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("ShowAccPage execute error!", ex);
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 通知主程序显示软件首页窗口
        /// </summary>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult ShowHomePage()
        {
            try
            {
                // Built the same way as ShowAccPage; the showhomepage route is the only
                // difference.
                return BaseRequest.RequestClientNoResponseBytes(
                IpcClient.GetPipeClient(), IpcRoute.Soft.showhomepage, null,
                EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("ShowHomePage execute error!", ex);
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 通知主程序更新账号信息
        /// </summary>
        /// <param name="aPostData">请求数据</param>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult UpdateAppAcc(ReqUpdateAppAcc aPostData)
        {
            try
            {
                // Uses the same helper as ChangeAppAcc. The two methods differ in route and
                // request type, so check which route the receiving side expects before swapping
                // them.
                return BaseRequest.RequestClientNoResponse(
                    IpcClient.GetPipeClient(), IpcRoute.Soft.updateappacc, aPostData,
                    EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("UpdateAppAcc execute error!", ex);
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 通知主程序应用已启动完成，可隐藏启动画面
        /// </summary>
        /// <param name="aPostData">请求数据</param>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult AppLoadComplete(ReqAppLoadComplete aPostData)
        {
            try
            {
                // The payload is sent through RequestClientNoResponse with a fixed timeout of 0,
                // like the other notifications that carry data.
                return BaseRequest.RequestClientNoResponse(
                    IpcClient.GetPipeClient(), IpcRoute.Soft.apploadcomplete, aPostData,
                    EPipeProtocol.Pipe, 0
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("AppLoadComplete execute error!", ex);
                return new IpcResult()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
        
        /// <summary>
        /// 获取应用启动时的参数
        /// </summary>
        /// <returns>请求结果 同步返回数据</returns>
        public IpcResult<ResGetStartParam> GetStartParam(int aTimeout = 0)
        {
            try
            {
                // Takes no request data, so null is sent through RequestClientTyped, and the reply
                // is read as ResGetStartParam. The caller's aTimeout, 0 by default, is passed
                // through unchanged.
                return BaseRequest.RequestClientTyped<ResGetStartParam>(
                IpcClient.GetPipeClient(), IpcRoute.Soft.getstartparam, null,
                EPipeProtocol.Pipe, aTimeout
                );
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("GetStartParam execute error!", ex);
                // As in the other typed methods, no ResGetStartParam reply is attached on failure,
                // so callers should check Status before reading any start parameters.
                return new IpcResult<ResGetStartParam>()
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "Unknown error!",
                };
            }
        }
    }
}
