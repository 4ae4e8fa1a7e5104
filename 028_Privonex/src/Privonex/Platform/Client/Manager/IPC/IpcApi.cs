/*
 * Static wrappers that send IPC requests through the PipeManage singleton, grouped into account
 * actions and application actions. Each method first checks that the pipe server has started and,
 * if not, returns IpcResultError.Server.NotStart without sending. Otherwise it forwards the
 * destination, an EIpcSdkAction value, the request object and the action id to SendRequest.
 * Exceptions raised while checking or sending are logged through the Hooks resolved from Container
 * and turned into IpcResultError.System.Error.
 */
using System;
using Privonex.IPC.Core.Models;
using Privonex.IPC.SDK.Models.Req;
using Privonex.IPC.SDK.MyEnums;
using Privonex.Platform.Client.Manager.IPC.Assist;
using Privonex.Platform.Client.Providers;

namespace Privonex.Platform.Client.Manager.IPC
{
    public class IpcApi
    {
        /// <summary>
        /// Requests that act on accounts in the receiving process.
        /// </summary>
        public class Account
        {
            /// <summary>
            /// Sends the given request with the BatchAddAccount action; the result of SendRequest
            /// is returned as is.
            /// </summary>
            internal static IpcResult BatchAddAccount(string to, Req_AddAccount requestObject, int actionId = 0) {
                try
                {
                    // Checked on every call rather than once, so a server that has stopped is
                    // reported as NotStart instead of a send being attempted.
                    if (!PipeManage.Instance.IsStartPipeServer())
                    {
                        return IpcResultError.Server.NotStart;
                    }
                    // actionId defaults to 0 when callers omit it and is passed through unchanged.
                    return PipeManage.Instance.SendRequest(to, EIpcSdkAction.BatchAddAccount, requestObject, actionId);
                }
                catch (Exception ex)
                {
                    Container.Resolve<Hooks>().Print.Error("批量添加账户异常:", ex);
                    // The caller gets this error value rather than the exception.
                    return IpcResultError.System.Error;
                }
            }

            /// <summary>
            /// Same pattern as BatchAddAccount, with the AddAgentAccount action and its own request
            /// type.
            /// </summary>
            internal static IpcResult AddAgentAccount(string to, Req_AddAgentAccount requestObject, int actionId = 0)
            {
                try
                {
                    if (!PipeManage.Instance.IsStartPipeServer())
                    {
                        return IpcResultError.Server.NotStart;
                    }
                    return PipeManage.Instance.SendRequest(to, EIpcSdkAction.AddAgentAccount, requestObject, actionId);
                }
                catch (Exception ex)
                {
                    Container.Resolve<Hooks>().Print.Error("批量添加账户异常:", ex);
                    return IpcResultError.System.Error;
                }
            }

            /// <summary>
            /// Sends the DeleteAccounts action with the Req_DeleteAccount payload.
            /// </summary>
            internal static IpcResult DeleteAccounts(string to, Req_DeleteAccount requestObject, int actionId = 0)
            {
                try
                {
                    if (!PipeManage.Instance.IsStartPipeServer())
                    {
                        return IpcResultError.Server.NotStart;
                    }
                    return PipeManage.Instance.SendRequest(to, EIpcSdkAction.DeleteAccounts, requestObject, actionId);
                }
                catch (Exception ex)
                {
                    Container.Resolve<Hooks>().Print.Error("删除账户异常:", ex);
                    return IpcResultError.System.Error;
                }
            }

            /// <summary>
            /// The action sent is AccountIsUsing, carrying the Req_AccountIsUsing payload.
            /// </summary>
            internal static IpcResult PushStopStatusToMainUIClient(string to,Req_AccountIsUsing requestObject, int actionId = 0)
            {
                try
                {
                    if (!PipeManage.Instance.IsStartPipeServer())
                    {
                        return IpcResultError.Server.NotStart;
                    }
                    return PipeManage.Instance.SendRequest(to, EIpcSdkAction.AccountIsUsing, requestObject, actionId);
                }
                catch (Exception ex)
                {
                    Container.Resolve<Hooks>().Print.Error("停止账户任务:", ex);
                    return IpcResultError.System.Error;
                }
            }
        }
        /// <summary>
        /// Requests about the application itself rather than individual accounts.
        /// </summary>
        public class Soft
        {
            /// <summary>
            /// Forwards the payment-completion request with the PaymentComplete action.
            /// </summary>
            internal static IpcResult PaymentComplete(string to, Req_PaymentComplate requestObject, int actionId = 0)
            {
                try
                {
                    if (!PipeManage.Instance.IsStartPipeServer())
                    {
                        return IpcResultError.Server.NotStart;
                    }
                    return PipeManage.Instance.SendRequest(to, EIpcSdkAction.PaymentComplete, requestObject, actionId);
                }
                catch (Exception ex)
                {
                    Container.Resolve<Hooks>().Print.Error("添加关键词到推广系列：", ex);
                    return IpcResultError.System.Error;
                }
            }

            /// <summary>
            /// Sends the AppAlive action with no payload; the caller reads the outcome from the
            /// returned IpcResult.
            /// </summary>
            internal static IpcResult IsAppLogin(string to,int actionId = 0)
            {
                try
                {
                    if (!PipeManage.Instance.IsStartPipeServer())
                    {
                        return IpcResultError.Server.NotStart;
                    }

                    return PipeManage.Instance.SendRequest(to, EIpcSdkAction.AppAlive, null, actionId);
                }
                catch (Exception ex)
                {
                    Container.Resolve<Hooks>().Print.Error("发送检查应用是否在线：", ex);
                    return IpcResultError.System.Error;
                }

            }

            /// <summary>
            /// Sends the NewWords action with no payload, with the same start check and error
            /// mapping as the other wrappers.
            /// </summary>
            internal static IpcResult GetNewWords(string to, int actionId = 0)
            {
                try
                {
                    if (!PipeManage.Instance.IsStartPipeServer())
                    {
                        return IpcResultError.Server.NotStart;
                    }
                    return PipeManage.Instance.SendRequest(to, EIpcSdkAction.NewWords, null, actionId);
                }
                catch (Exception ex)
                {
                    Container.Resolve<Hooks>().Print.Error("获取类目下的热门关键词：", ex);
                    return IpcResultError.System.Error;
                }
            }

          
        }
       
    }
}
