/*
 * Handles requests pushed by the host over IPC. IpcInit assigns these as the Soft PayComplete and
 * UpdateSession handlers. A payment for product 159 refreshes the user's rights, and a session
 * update replaces the API session ID and access token. Both methods ignore null input and log
 * exceptions rather than letting them reach the IPC layer.
 */
using ClientSession;
using Privonex.ClientShell.V2.Shell;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Soft;
using Privonex.MainSDK.V2.Common;
using Logging;
using Pro.Common;
using System;

namespace IpcEvents {
    /// <summary>
    /// 进程交换服务
    /// </summary>
    class IpcEventHandlers {
        /// <summary>
        /// 进程交互页面完成购买
        /// 要求多屏宣讲页面
        /// </summary>
        /// <param name="aReqHead">数据头</param>
        /// <param name="aRequst">数据</param>
        internal static void OnPayComplete(IpcReqHead aReqHead, ReqPayComplete aRequst) {
            try {
                if (aReqHead == null || aRequst == null) { return; }
                // Payment notices for other product codes are ignored. Only 159, the code that
                // SoftIpcCalls sends for this product, triggers a refresh.
                if (aRequst.ProductID != 159) { return; }
                SessionManager.RefreshUserRights();
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("PayComplete", ex);
            }
        }


        /// <summary>
        /// 更新会话
        /// </summary>
        /// <param name="aReqHead">数据头</param>
        /// <param name="aRequst">数据</param>
        internal static void OnUpdateSession(IpcReqHead aReqHead, ReqUpdateSession aRequst) {
            try {
                if (aReqHead == null || aRequst == null||string.IsNullOrEmpty(aRequst.Session)) { return; }
                // The session arrives as a JSON string. A null result from deserialising it leaves
                // the current session untouched.
                Privonex.MainSDK.V2.ResSession tSession = MyJson.Deserialize<Privonex.MainSDK.V2.ResSession>(aRequst.Session);
                if (tSession == null) { return; }
                ApiConfigSet.SetSessionId(tSession.SessionID, tSession.Accesstoken);
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("UpdateSession", ex);
            }
        }
    }
}
