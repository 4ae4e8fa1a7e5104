/*
 * Holds the callbacks a receiver registers for incoming Soft IPC requests, with one settable
 * delegate property per request kind. Every delegate takes the request's IpcReqHead first. Action
 * slots handle one-way notifications, while Func slots return an IpcResult<T> carrying a typed
 * reply. Each property stays null until a handler is assigned.
 */
using System;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Soft;

namespace Privonex.IPC.SDK.RecvEvent
{
    public class SoftEvent
    {
        /// <summary>
        /// Two-argument Actions receive a request model alongside the header and send nothing back.
        /// </summary>
        public Action<IpcReqHead, ReqAddAutoRun> AddAutoRun { get; set; }
        public Action<IpcReqHead, ReqAddStartup> AddStartup { get; set; }
        /// <summary>
        /// Header-only delegates such as this one carry no request model.
        /// </summary>
        public Action<IpcReqHead> BindingGuest { get; set; }
        public Action<IpcReqHead, ReqChangeAppAcc> ChangeAppAcc { get; set; }
        /// <summary>
        /// Queries return IpcResult&lt;T&gt;, whose constructor already fills Body with a new T, so
        /// a handler can set fields on it directly.
        /// </summary>
        public Func<IpcReqHead, ReqCheckIsAutoRun, IpcResult<ResCheckIsAutoRun>> CheckIsAutoRun { get; set; }
        public Func<IpcReqHead, ReqCheckIsStartup, IpcResult<ResCheckIsStartup>> CheckIsStartup { get; set; }
        public Action<IpcReqHead, ReqDeleteAutoRun> DeleteAutoRun { get; set; }
        public Action<IpcReqHead, ReqDeleteStartup> DeleteStartup { get; set; }
        public Func<IpcReqHead, ReqExistOpenApp, IpcResult<ResExistOpenApp>> ExistOpenApp { get; set; }
        /// <summary>
        /// Takes only the header, yet still returns a typed result.
        /// </summary>
        public Func<IpcReqHead, IpcResult<ResGetLoginInfo>> GetLoginInfo { get; set; }
        public Action<IpcReqHead, ReqGotoApp> GotoApp { get; set; }
        public Action<IpcReqHead, ReqPayComplete> PayComplete { get; set; }
        public Action<IpcReqHead, ReqShowPaymentWindow> ShowPaymentWindow { get; set; }
        public Action<IpcReqHead> ShowAccPage { get; set; }
        public Action<IpcReqHead> ShowHomePage { get; set; }
        public Action<IpcReqHead, ReqUpdateAppAcc> UpdateAppAcc { get; set; }
        public Action<IpcReqHead, ReqUpdateSession> UpdateSession { get; set; }
        public Action<IpcReqHead, ReqAppLoadComplete> AppLoadComplete { get; set; }
        public Func<IpcReqHead, IpcResult<ResGetStartParam>> GetStartParam { get; set; }
        public Action<IpcReqHead> Activated { get; set; }
        /// <summary>
        /// 新开窗口
        /// </summary>
        public Action<IpcReqHead> GotoWindow { get; set; }
        public Action<IpcReqHead> Deactivated { get; set; }
        public Func<IpcReqHead, IpcResult<ResGetHandle>> GetHandle { get; set; }
        public Action<IpcReqHead, ReqHideApp> HideApp { get; set; }
        public Action<IpcReqHead, ReqShowApp> ShowApp { get; set; }
        public Action<IpcReqHead, ReqStateChanged> StateChanged { get; set; }
        public Action<IpcReqHead, ReqSetWindowPos> SetWindowPos { get; set; }
        public Action<IpcReqHead> Exit { get; set; }
    }
}
