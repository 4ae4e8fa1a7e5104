/*
 * Sends requests from this client to the host application through IpcClient.Request. Each method
 * wraps a single call in a try/catch that logs the exception under a tag and returns normally.
 * Calls that return nothing, such as the payment, load, guest, activation, startup and auto-run
 * requests, give the caller no sign that they failed. CheckStartup and CheckAutoRun build a
 * Failure result on an exception, so callers read Status rather than catch. GetAccountList returns
 * null on an exception or when no body comes back. Every startup and auto-run request carries the
 * fixed product code 159, the same code OnPayComplete filters on.
 */
using Jw.Common;
using Privonex.Compete.Common;
using Privonex.IPC.SDK.Model.Acc;
using Privonex.IPC.SDK.Model.Soft;
using Logging;
using System;

namespace IpcCalls {
    /// <summary>
    /// 进程交互帮助类
    /// </summary>
    internal class SoftIpcCalls {
        /// <summary>
        /// 进程交互页面完成购买
        /// 要求多屏宣讲页面
        /// </summary>
        /// <param name="aProduct">产品</param>
        internal static void CompletePay(EProduct aProduct) {
            try {
                // The product is sent as the enum's integer value.
                Privonex.IPC.SDK.IpcClient.Request.Soft.PayComplete(new ReqPayComplete() {
                    ProductID = (int)aProduct
                });
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("PayComplete", ex);
            }
        }
        /// <summary>
        /// 向客户端软件通知登录结果
        /// </summary>
        /// <param name="aHandle">启动的时候进程交互传递过来的请求句柄</param>
        /// <param name="aResult">启动是否成功</param>
        internal static void NotifyAppLoaded(string aHandle, bool aResult) {
            try {
                ReqAppLoadComplete tRequest = new ReqAppLoadComplete();
                // aHandle is passed through unchanged so the host can match this reply to its own
                // start request.
                tRequest.Handle = aHandle;
                tRequest.Result = aResult;
                Privonex.IPC.SDK.IpcClient.Request.Soft.AppLoadComplete(tRequest);
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("PayComplete", ex);
            }
        }
        /// <summary>
        /// 表明当前已经绑定过受训者身份
        /// </summary>
        internal static void BindGuest() {
            try {
                Privonex.IPC.SDK.IpcClient.Request.Soft.BindingGuest();
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("BindingGuest", ex);
            }
        }
        /// <summary>
        /// 在开机启动中增加宣讲==不推荐经常使用该方法
        /// </summary>
        internal static void AddStartup() {
            try {
                ReqAddStartup tReq = new ReqAddStartup();
                // The fixed code 159 is sent in place of a product parameter.
                tReq.Product = 159;
                Privonex.IPC.SDK.IpcClient.Request.Soft.AddStartup(tReq);
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("AddStartup", ex);
            }
        }
        /// <summary>
        /// 在开机启动中删除宣讲==不推荐经常使用该方法
        /// </summary>
        internal static void DeleteStartup() {
            try {
                ReqDeleteStartup tReq = new ReqDeleteStartup();
                // This uses the same fixed product code as AddStartup, so it removes the entry
                // that AddStartup registers.
                tReq.Product = 159;
                Privonex.IPC.SDK.IpcClient.Request.Soft.DeleteStartup(tReq);
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("DeleteStartup", ex);
            }
        }
        /// <summary>
        /// 检查是否已经在开机启动中==不推荐经常使用该方法
        /// </summary>
        /// <returns></returns>
        internal static Privonex.IPC.SDK.Model.IpcResult<ResCheckIsStartup> CheckStartup() {
            try {
                ReqCheckIsStartup tReq = new ReqCheckIsStartup();
                tReq.Product = 159;
                // The SDK result is returned as it is. Only an exception is turned into the
                // Failure result below.
                return Privonex.IPC.SDK.IpcClient.Request.Soft.CheckIsStartup(tReq);
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("CheckIsStartup", ex);
                // Only Status is set on this result, so Body stays at its default.
                return new Privonex.IPC.SDK.Model.IpcResult<ResCheckIsStartup>() {
                    Status = Privonex.IPC.Core.Enums.EIpcStatus.Failure
                };
            }
        }
        /// <summary>
        /// 在自启动中增加宣讲==推荐经常使用该方法
        /// </summary>
        internal static void AddAutoRun() {
            try {
                ReqAddAutoRun tReq = new ReqAddAutoRun();
                tReq.Product = 159;
                Privonex.IPC.SDK.IpcClient.Request.Soft.AddAutoRun(tReq);
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("AddAutoRun", ex);
            }
        }
        /// <summary>
        /// 在自启动中删除宣讲==推荐经常使用该方法
        /// </summary>
        internal static void DeleteAutoRun() {
            try {
                ReqDeleteAutoRun tReq = new ReqDeleteAutoRun();
                // This uses the same code 159 as AddAutoRun and CheckAutoRun, so the three calls
                // act on one auto-run entry.
                tReq.Product = 159;
                Privonex.IPC.SDK.IpcClient.Request.Soft.DeleteAutoRun(tReq);
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("DeleteAutoRun", ex);
            }
        }
        /// <summary>
        /// 检查是否已经在自启动中==推荐经常使用该方法
        /// </summary>
        /// <returns></returns>
        internal static Privonex.IPC.SDK.Model.IpcResult<ResCheckIsAutoRun> CheckAutoRun() {
            try {
                ReqCheckIsAutoRun tReq = new ReqCheckIsAutoRun();
                tReq.Product = 159;
                // Callers should check Status before reading Body, because the exception path
                // below returns no body.
                return Privonex.IPC.SDK.IpcClient.Request.Soft.CheckIsAutoRun(tReq);
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("CheckIsAutoRun", ex);
                return new Privonex.IPC.SDK.Model.IpcResult<ResCheckIsAutoRun>() {
                    Status = Privonex.IPC.Core.Enums.EIpcStatus.Failure
                };
            }
        }
        /// <summary>
        /// 系统层要求所有的产品始终保持激活状态
        /// </summary>
        internal static void NotifyActivated() {
            try {
                Privonex.IPC.SDK.IpcClient.Request.Soft.Activated();
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("Activated", ex);
            }
        }
        /// <summary>
        /// 获取账号列表
        /// </summary>
        internal static ResGetAccList GetAccountList(EPlatform aPlatform) {
            try {
                // tResult stays null unless both the response and its Body are non-null. Callers
                // therefore get null for both "no data" and "exception".
                ResGetAccList tResult = null;
                var tResultType = Privonex.IPC.SDK.IpcClient.Request.Acc.GetAccList(new ReqGetAccList() {
                    Platform = (int)aPlatform
                });
                if (tResultType != null && tResultType.Body != null) {
                    tResult = tResultType.Body;
                }
                return tResult;
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("ShowAccPage", ex);
                return null;
            }
        }
        /// <summary>
        /// 显示账号管理页面
        /// </summary>
        internal static void ShowAccountPage() {
            try {
                Privonex.IPC.SDK.IpcClient.Request.Soft.ShowAccPage();
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("ShowAccPage", ex);
            }
        }
        /// <summary>
        /// 跳转到别的产品应用
        /// </summary>
        /// <param name="aProduct"></param>
        internal static void GotoApp(EProduct aProduct, long aAccID) {
            try {
                // The target product travels as its integer value, together with the account ID
                // passed in by the caller.
                Privonex.IPC.SDK.IpcClient.Request.Soft.GotoApp(new ReqGotoApp() {
                    ProductID = (int)aProduct,
                    AccID = aAccID
                });
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("ShowAccPage", ex);
            }
        }
    }
}
