/*
 * Holds delegates assigned by the caller, one for each kind of incoming request. Each delegate
 * receives the sender's header, and most also receive a typed request model. Action handlers
 * return nothing. Func handlers must build an IpcResult whose Body type matches the request, such
 * as ResCheckIsAutoRun for ReqCheckIsAutoRun. Every property stays null until it is assigned.
 */
using Privonex.IPCSDK.V2.Model;
using Privonex.IPCSDK.V2.Model.Soft;
using System;

namespace Privonex.IPCSDK.V2.RecvEvent
{
    public class SoftEvent
    {
        /// <summary>
        /// Auto-run and startup entries each have Add, Delete and Check handlers. Add and Delete
        /// return nothing, while Check returns a result.
        /// </summary>
        public Action<IpcReqHead, ReqAddAutoRun> AddAutoRun { get; set; }
        public Action<IpcReqHead, ReqAddStartup> AddStartup { get; set; }
        public Action<IpcReqHead> BindingGuest { get; set; }

        public Action<IpcReqHead, ReqChangeAppAcc> ChangeAppAcc { get; set; }
        public Func<IpcReqHead, ReqCheckIsAutoRun, IpcResult<ResCheckIsAutoRun>> CheckIsAutoRun { get; set; }
        public Func<IpcReqHead, ReqCheckIsStartup, IpcResult<ResCheckIsStartup>> CheckIsStartup { get; set; }

        public Action<IpcReqHead, ReqDeleteAutoRun> DeleteAutoRun { get; set; }
        public Action<IpcReqHead, ReqDeleteStartup> DeleteStartup { get; set; }

        public Func<IpcReqHead, ReqExistOpenApp, IpcResult<ResExistOpenApp>> ExistOpenApp { get; set; }

        /// <summary>
        /// Takes no request model, because the header alone identifies the process that is asking.
        /// </summary>
        public Func<IpcReqHead, IpcResult<ResGetLoginInfo>> GetLoginInfo { get; set; }
        public Action<IpcReqHead, ReqGotoApp> GotoApp { get; set; }

        public Action<IpcReqHead, ReqPayComplete> PayComplete { get; set; }

        /// <summary>
        /// Header-only handlers, so nothing beyond the sender's process ID reaches them.
        /// </summary>
        public Action<IpcReqHead> ShowAccPage { get; set; }
        public Action<IpcReqHead> ShowHomePage { get; set; }
        public Action<IpcReqHead, ReqUpdateAppAcc> UpdateAppAcc { get; set; }
        public Action<IpcReqHead, ReqUpdateSession> UpdateSession { get; set; }

        /// <summary>
        /// Receives the sender's header together with a ReqAppLoadComplete model, and it returns
        /// nothing.
        /// </summary>
        public Action<IpcReqHead, ReqAppLoadComplete> AppLoadComplete { get; set; }

        /// <summary>
        /// 获取启动参数
        /// </summary>
        public Func<IpcReqHead, IpcResult<ResGetStartParam>> GetStartParam { get; set; }

        /// <summary>
        /// 激活窗口
        /// </summary>
        public Action<IpcReqHead> Activated { get; set; }

        /// <summary>
        /// 跳转窗口
        /// </summary>
        public Action<IpcReqHead> GotoWindow { get; set; }

        /// <summary>
        /// 取消激活
        /// </summary>
        public Action<IpcReqHead> Deactivated { get; set; }

        /// <summary>
        /// 获取句柄
        /// </summary>
        public Func<IpcReqHead, IpcResult<ResGetHandle>> GetHandle { get; set; }

        /// <summary>
        /// 隐藏App
        /// </summary>
        public Action<IpcReqHead, ReqHideApp> HideApp { get; set; }

        /// <summary>
        /// 展示App
        /// </summary>
        public Action<IpcReqHead, ReqShowApp> ShowApp { get; set; }

        /// <summary>
        /// 状态变化事件
        /// </summary>
        public Action<IpcReqHead, ReqStateChanged> StateChanged { get; set; }

        /// <summary>
        /// 关闭程序
        /// </summary>
        public Action<IpcReqHead> Exit { get; set; }

    }
}
