/*
 * Client-side wrapper that turns calls on the Soft route group into pipe messages for the host
 * process and hands back the host's reply as an IpcResult. Every public method has the same shape:
 * it fetches the pipe client through IpcClient.GetPipeClient(), picks one of five BaseRequest
 * helpers according to whether it sends a body and whether it expects a typed answer, and passes
 * the matching route constant. The class holds no fields, so calls share no state here and need no
 * particular order on this side. Typed methods return IpcResult<T> and accept a caller timeout,
 * while the rest always pass 0.
 */
using System;
using AppLogging;
using Privonex.IPC.Enums;
using Privonex.IPCSDK.V2.Model;
using Privonex.IPCSDK.V2.Model.Soft;
using Privonex.IPCSDK.V2.Request;
using Privonex.IPC.SDK;

namespace Privonex.IPCSDK.V2.Service.Client
{
    /// <summary>
    /// Each method sends one IpcRoute.Soft route to the host over the pipe returned by
    /// IpcClient.GetPipeClient(), always with the Pipe protocol. Any exception is logged under the
    /// method's name and turned into an error result with Status Failure, Code -1 and a fixed
    /// description. Callers must check Status rather than catch exceptions, except with Exit.
    /// </summary>
    public class SoftRequest
    {
        /// <summary>
        /// Sends the auto-run body with ClientRequest. The timeout argument is fixed at 0, so
        /// callers cannot choose it as they can on the Check methods.
        /// </summary>
        public IpcResult AddAutoRun(ReqAddAutoRun aPostData)
        {
            try
            {
                // The argument order is pipe client, route, body, protocol, timeout, and all five
                // BaseRequest helpers used in this class take it the same way.
                return BaseRequest.ClientRequest(IpcClient.GetPipeClient(), IpcRoute.Soft.addautorun, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception e)
            {
                // The tag is the method name plus an arrow, and nothing else in this log entry
                // names the route. Keep the tag in step with the method name if either changes.
                LogProvider.GetLogger().GetLog().Error("AddAutoRun -->",e);
                // Only Status, Code and Desc are set, so any other member of IpcResult keeps its
                // default value.
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// Same flow as AddAutoRun, but on the startup route with a ReqAddStartup body.
        /// </summary>
        public IpcResult AddStartup(ReqAddStartup aPostData)
        {
            try
            {
                return BaseRequest.ClientRequest(IpcClient.GetPipeClient(), IpcRoute.Soft.addstartup, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("AddStartup -->",e);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// Sends no body: ClientNotifyRaw gets null as its payload. Every parameterless method in
        /// this class that returns plain IpcResult uses this same pairing.
        /// </summary>
        public IpcResult BindingGuest()
        {
            try
            {
                return BaseRequest.ClientNotifyRaw(IpcClient.GetPipeClient(), IpcRoute.Soft.bindingguest, null, EPipeProtocol.Pipe, 0);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("BindingGuest -->",e);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// Carries a body but goes through ClientNotify rather than ClientRequest, as do
        /// PayComplete, UpdateAppAcc and AppLoadComplete. Moving a route between the two helpers
        /// changes which BaseRequest path handles it.
        /// </summary>
        public IpcResult ChangeAppAcc(ReqChangeAppAcc aPostData)
        {
            try
            {
                return BaseRequest.ClientNotify(IpcClient.GetPipeClient(), IpcRoute.Soft.changeappacc, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("ChangeAppAcc -->",e);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// A request body is sent, so ClientRequestObject&lt;T&gt; is used. The timeout is
        /// forwarded unchanged and defaults to 0, the value the untyped methods hard-code.
        /// </summary>
        public IpcResult<ResCheckIsAutoRun> CheckIsAutoRun(ReqCheckIsAutoRun aPostData,int aTimeout=0)
        {
            try
            {
                return BaseRequest.ClientRequestObject<ResCheckIsAutoRun>(IpcClient.GetPipeClient(), IpcRoute.Soft.checkisautorun, aPostData, EPipeProtocol.Pipe,aTimeout);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("CheckIsAutoRun -->",e);
                // The failure result has the same generic type as a success, so callers read both
                // the same way. Only the status fields are filled in.
                return new IpcResult<ResCheckIsAutoRun>() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        public IpcResult<ResCheckIsStartup> CheckIsStartup(ReqCheckIsStartup aPostData,int aTimeout=0)
        {
            try
            {
                return BaseRequest.ClientRequestObject<ResCheckIsStartup>(IpcClient.GetPipeClient(), IpcRoute.Soft.checkisstartup, aPostData, EPipeProtocol.Pipe,aTimeout);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("CheckIsStartup -->",e);
                return new IpcResult<ResCheckIsStartup>() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// Counterpart of AddAutoRun on the delete route, with the same fixed timeout and error
        /// handling.
        /// </summary>
        public IpcResult DeleteAutoRun(ReqDeleteAutoRun aPostData)
        {
            try
            {
                return BaseRequest.ClientRequest(IpcClient.GetPipeClient(), IpcRoute.Soft.deleteautorun, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("DeleteAutoRun -->",e);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// Counterpart of AddStartup on the delete route, with the same fixed timeout.
        /// </summary>
        public IpcResult DeleteStartup(ReqDeleteStartup aPostData)
        {
            try
            {
                return BaseRequest.ClientRequest(IpcClient.GetPipeClient(), IpcRoute.Soft.deletestartup, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("DeleteStartup -->",e);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// Bodyless notification on the activated route, built like BindingGuest.
        /// </summary>
        public IpcResult Activated()
        {
            try
            {
                return BaseRequest.ClientNotifyRaw(IpcClient.GetPipeClient(), IpcRoute.Soft.activated, null, EPipeProtocol.Pipe, 0);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("Activated -->",e);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// Typed query with a request body, built the same way as the two Check methods, with the
        /// caller's timeout passed through.
        /// </summary>
        public IpcResult<ResExistOpenApp> ExistOpenApp(ReqExistOpenApp aPostData ,int aTimeout=0)
        {
            try
            {
                return BaseRequest.ClientRequestObject<ResExistOpenApp>(IpcClient.GetPipeClient(), IpcRoute.Soft.existopenapp, aPostData, EPipeProtocol.Pipe,aTimeout);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("ExistOpenApp -->",e);
                return new IpcResult<ResExistOpenApp>() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// Unlike CheckIsAutoRun, this typed request has no body. It therefore goes through
        /// ClientRequestTyped&lt;T&gt; with null instead of ClientRequestObject&lt;T&gt;, the same
        /// pairing GetStartParam uses.
        /// </summary>
        public IpcResult<ResGetLoginInfo> GetLoginInfo(int aTimeout=0)
        {
            try
            {
                return BaseRequest.ClientRequestTyped<ResGetLoginInfo>(IpcClient.GetPipeClient(), IpcRoute.Soft.getlogininfo, null, EPipeProtocol.Pipe,aTimeout);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("GetLoginInfo -->",e);
                return new IpcResult<ResGetLoginInfo>() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// Carries a body through ClientRequest, the same helper as the add and delete methods, not
        /// ClientNotify.
        /// </summary>
        public IpcResult GotoApp(ReqGotoApp aPostData)
        {
            try
            {
                return BaseRequest.ClientRequest(IpcClient.GetPipeClient(), IpcRoute.Soft.gotoapp, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("GotoApp -->",e);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// Bodyless counterpart to GotoApp, sent with ClientNotifyRaw and a fixed timeout of 0.
        /// </summary>
        public IpcResult GotoWindow()
        {
            try
            {
                return BaseRequest.ClientNotifyRaw(IpcClient.GetPipeClient(), IpcRoute.Soft.gotowindow, null, EPipeProtocol.Pipe, 0);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("GotoWindow -->",e);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// aPostData is passed through untouched, with no null check on this side before
        /// ClientNotify receives it.
        /// </summary>
        public IpcResult PayComplete(ReqPayComplete aPostData)
        {
            try
            {
                return BaseRequest.ClientNotify(IpcClient.GetPipeClient(), IpcRoute.Soft.paycomplete, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("PayComplete -->",e);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// The only method without a try/catch. An exception from GetPipeClient or ClientNotifyRaw
        /// reaches the caller and is not logged here, so code calling it must handle that itself.
        /// </summary>
        public IpcResult Exit()
        {
            return BaseRequest.ClientNotifyRaw(IpcClient.GetPipeClient(), IpcRoute.Soft.exit, null, EPipeProtocol.Pipe, 0);
        }

        /// <summary>
        /// Bodyless notification that differs from ShowHomePage only in its route constant.
        /// </summary>
        public IpcResult ShowAccPage()
        {
            try
            {
                return BaseRequest.ClientNotifyRaw(IpcClient.GetPipeClient(), IpcRoute.Soft.showaccpage, null, EPipeProtocol.Pipe, 0);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("ShowAccPage -->",e);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        public IpcResult ShowHomePage()
        {
            try
            {
                return BaseRequest.ClientNotifyRaw(IpcClient.GetPipeClient(), IpcRoute.Soft.showhomepage, null, EPipeProtocol.Pipe, 0);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("ShowHomePage -->",e);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// Notification with a body, the same shape as ChangeAppAcc but on the update route.
        /// </summary>
        public IpcResult UpdateAppAcc(ReqUpdateAppAcc aPostData)
        {
            try
            {
                return BaseRequest.ClientNotify(IpcClient.GetPipeClient(), IpcRoute.Soft.updateappacc, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("UpdateAppAcc -->",e);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// Notification with a body on the load-complete route, sent through ClientNotify like
        /// PayComplete.
        /// </summary>
        public IpcResult AppLoadComplete(ReqAppLoadComplete aPostData)
        {
            try
            {
                return BaseRequest.ClientNotify(IpcClient.GetPipeClient(), IpcRoute.Soft.apploadcomplete, aPostData, EPipeProtocol.Pipe, 0);
            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("AppLoadComplete -->",e);
                return new IpcResult() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }

        /// <summary>
        /// Typed request with no body, the same shape as GetLoginInfo. Its timeout defaults to 0
        /// like the other typed methods.
        /// </summary>
        public IpcResult<ResGetStartParam> GetStartParam(int aTimeout=0)
        {
            try
            {
                return BaseRequest.ClientRequestTyped<ResGetStartParam>(IpcClient.GetPipeClient(), IpcRoute.Soft.getstartparam, null, EPipeProtocol.Pipe,aTimeout);

            }
            catch (Exception e)
            {
                LogProvider.GetLogger().GetLog().Error("GetStartParam -->",e);
                return new IpcResult<ResGetStartParam>() { Status = EIpcStatus.Failure, Code = -1, Desc = "发生错误" };
                
            }
        }
    }
}
