/*
 * Handles account-related IPC requests. Each handler turns the request's JSON Data into a typed
 * request model, acts on the page registry, the account data sources or the platform bridge, and
 * returns an IpcResult whose Status is Success or Failure. Several handlers pass the request on to
 * every page bound to an account through IpcRequestV1.Account, so the host relays between pages.
 * Exceptions never leave a handler; they are logged and reported as Failure. Missing or unreadable
 * data is a Failure in every handler except AddAccount, which still reports Success.
 */
using Privonex.IPC.SDK.Models;
using Privonex.IPC.SDK.Models.Account;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Models.Controls;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Privonex.Platform.Client.IPC.V1.Actions
{
    /// <summary>
    /// 账户 操作类
    /// </summary>
    public class AccountAcction
    {
        /// <summary>
        /// Runs on a pool thread so the AddAccount reply is not held up. Each page in the registry
        /// at that moment gets its own AddAccount request, and that request carries only the
        /// account, not the rest of the incoming request.
        /// </summary>
        private static void NotifyPagesAccountAdded(Req_AddAccount _ReqData)
        {
            ThreadWorkHelper.Pool(() =>
            {
                List<Privonex.Platform.Domain.Models.Page.MPageInfo> tmp_pages = PageRulesManager.GetAllPages();
                foreach (Privonex.Platform.Domain.Models.Page.MPageInfo page in tmp_pages)
                {
                    // The result of each call is discarded.
                    IpcRequestV1.Account.AddAccount(page.Unique, new Req_AddAccount { Account = _ReqData.Account });
                }
            }, ErrorCodes.StringTable.GetString(100210));
        }

        /// <summary>
        /// 添加账号
        /// </summary>
        internal static Privonex.IPC.Core.Models.IpcResult AddAccount(Privonex.IPC.SDK.Models.IpcSdkRequest _ReqData)
        {
            try
            {
                // A null request or null Data skips all work but still falls through to Success,
                // unlike the other handlers.
                if (_ReqData != null && _ReqData.Data != null)
                {
                    // If the JSON yields null or has no Account, nothing happens and the handler
                    // still reports Success.
                    var tmp_reqData = MyJson.Deserialize<Req_AddAccount>(_ReqData.Data);
                    if (tmp_reqData != null && tmp_reqData.Account != null)
                    {
                        // The token is forwarded first, then a true flag is set, both keyed by
                        // platform and account id, and only after that are the account lists
                        // refreshed.
                        PlatformSdkWrapper.PlatformBridge.ForwardStringToPlatform(tmp_reqData.Account.Plat, tmp_reqData.Account.Aid, tmp_reqData.Account.AToken);
                        PlatformSdkWrapper.PlatformBridge.ForwardFlagToPlatform(tmp_reqData.Account.Plat, tmp_reqData.Account.Aid, true);
                        // Both lists are refreshed with the same arguments, so the account list
                        // and the auto-login list are both reloaded.
                        Manager.Acc.MainViewHub.AccDataSourceHolder.AccDataSource.ToRefresh(true, null, true);
                        Manager.Acc.MainViewHub.AccDataSourceHolder.AutoLoginSource.ToRefresh(true, null, true);

                        // Called last, so pages are told only after the host's own state is
                        // updated. The call returns at once, and the reply is Success whether or
                        // not the pages receive the notice.
                        NotifyPagesAccountAdded(tmp_reqData);
                    }
                }

                return new Privonex.IPC.Core.Models.IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success
                };
            }
            catch (Exception ex)
            {
                // Any exception from forwarding or refreshing is logged and returned as Failure;
                // page notification runs separately on the pool and does not reach this catch.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GetString(102242), ex);
                return new Privonex.IPC.Core.Models.IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                };
            }
        }

        /// <summary>
        /// 修改账号
        /// </summary>
        internal static Privonex.IPC.Core.Models.IpcResult ChangeAccount(Privonex.IPC.SDK.Models.IpcSdkRequest _ReqData)
        {
            try
            {
                // _ReqData is dereferenced without a null check, so a null request throws and is
                // returned as Failure by the catch below.
                if (string.IsNullOrEmpty(_ReqData.Data))
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                    };
                }

                // A payload that deserializes to null is a Failure; the fields inside it are
                // passed on without further checks.
                Req_ChangeAccount reqData = MyJson.Deserialize<Req_ChangeAccount>(_ReqData.Data);
                if (reqData == null)
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                    };
                }
                // Passes the app key together with the account name, id and platform to the page
                // registry; UpdateCurrentAccount makes the identical call from its own request
                // type.
                PageRulesManager.ChangeAccount(reqData.AppUnique, reqData.AccName, reqData.AccID, reqData.Platform);

                return new Privonex.IPC.Core.Models.IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success
                };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GetString(102266), ex);
                return new Privonex.IPC.Core.Models.IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                };
            }
        }

        /// <summary>
        /// 更新当前账号
        /// </summary>
        internal static Privonex.IPC.Core.Models.IpcResult UpdateCurrentAccount(Privonex.IPC.SDK.Models.IpcSdkRequest _ReqData)
        {
            try
            {
                if (string.IsNullOrEmpty(_ReqData.Data))
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                    };
                }

                Req_UpdateCurrentAccount reqData = MyJson.Deserialize<Req_UpdateCurrentAccount>(_ReqData.Data);
                if (reqData == null)
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                    };
                }
                // Same as ChangeAccount except for the request type and the logged message.
                PageRulesManager.ChangeAccount(reqData.AppUnique, reqData.AccName, reqData.AccID, reqData.Platform);

                return new Privonex.IPC.Core.Models.IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success
                };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GetString(102296), ex);
                return new Privonex.IPC.Core.Models.IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                };
            }
        }
        /// <summary>
        /// 状态变更
        /// </summary>
        internal static Privonex.IPC.Core.Models.IpcResult UpdateAccountTokenStatus(Privonex.IPC.SDK.Models.IpcSdkRequest _ReqData)
        {
            try
            {
                if (string.IsNullOrEmpty(_ReqData.Data))
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                    };
                }

                var tmp_reqData = MyJson.Deserialize<Req_AccTokenStatus>(_ReqData.Data);
                if (tmp_reqData == null)
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                    };
                }

                // A missing data source, an empty list or no matching account all count as nothing
                // to update and return Success, not Failure.
                if (Manager.Acc.MainViewHub.AccDataSourceHolder.AccDataSource == null)
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success
                    };
                }

                var tmp_dataSource = Manager.Acc.MainViewHub.AccDataSourceHolder.AccDataSource.DataSource;
                if (tmp_dataSource == null || tmp_dataSource.Count == 0)
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success
                    };
                }

                // The search runs on a list copy, not the live data source. An item matches only
                // when both platform and account id are equal, and the first match is used.
                var tmp_dataSourceList = tmp_dataSource.ToList();
                var tmp_item = tmp_dataSourceList.Find(c =>
                c.Platform == tmp_reqData.Platform &&
                c.AccID == tmp_reqData.AccID);

                if (tmp_item == null)
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success
                    };
                }

                // The update is queued on the main window's UI thread and not awaited, so the
                // Success below can reach the caller before TokenExpire changes or the token is
                // forwarded.
                InvokeHelper.BeginInvoke(Manager.Control.ControlManager.MainWindow, () =>
                {
                    // Status true marks the token as expired and forwards an empty string. False
                    // clears the flag and forwards the token from the request.
                    if (tmp_reqData.Status)
                    {
                        tmp_item.TokenExpire = true;
                        PlatformSdkWrapper.PlatformBridge.ForwardStringToPlatform(tmp_item.Platform, tmp_item.AccID, string.Empty);
                    }
                    else
                    {
                        tmp_item.TokenExpire = false;
                        PlatformSdkWrapper.PlatformBridge.ForwardStringToPlatform(tmp_item.Platform, tmp_item.AccID, tmp_reqData.Token);
                    }
                }, "");

                return new Privonex.IPC.Core.Models.IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success
                };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GetString(102266), ex);
                return new Privonex.IPC.Core.Models.IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                };
            }
        }

        /// <summary>
        /// 获取账号列表
        /// </summary>
        internal static Privonex.IPC.Core.Models.IpcResult GetAccountList(Privonex.IPC.SDK.Models.IpcSdkRequest _ReqData)
        {
            try
            {
                if (string.IsNullOrEmpty(_ReqData.Data))
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                    };
                }

                var reqData = MyJson.Deserialize<Req_GetList>(_ReqData.Data);
                if (reqData == null)
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                    };
                }
                // Filters the account manager's list by the requested platform. For example,
                // accounts on platforms A, B and A with a request for A give two entries; no match
                // gives an empty list that is still returned with Success.
                Res_GetList resData = new Res_GetList();
                resData.AccountList = new List<ResAccList>();
                resData.AccountList.AddRange(Manager.Acc.ResAccManager.GetAccounts().FindAll(c => c.Plat == reqData.Platform));

                // The filtered list is sent back as a JSON string in Body.
                return new Privonex.IPC.Core.Models.IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success,
                    Body = MyJson.SerializeObject(resData)
                };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GetString(102266), ex);
                return new Privonex.IPC.Core.Models.IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                };
            }
        }

        /// <summary>
        /// 检查当前账号是否被占用
        /// </summary>
        internal static Privonex.IPC.Core.Models.IpcResult GetAccountBusy(Privonex.IPC.SDK.Models.IpcSdkRequest _ReqData)
        {
            try
            {
                if (string.IsNullOrEmpty(_ReqData.Data))
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                    };
                }

                var tmp_reqData = MyJson.Deserialize<Req_AccountBusy>(_ReqData.Data);
                if (tmp_reqData == null)
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                    };
                }

                // Only pages registered for this product and account id are asked; if there are
                // none, the account is reported free without any IPC call.
                var tmp_pages = PageRulesManager.FindPagesByAccount(tmp_reqData.Product, tmp_reqData.AccID);
                if (tmp_pages == null || tmp_pages.Count == 0)
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success,
                        Body = MyJson.SerializeObject(new Privonex.IPC.SDK.Models.Account.Res_AccountBusy
                        {
                            Busy = false
                        })
                    };
                }

                foreach (var page in tmp_pages)
                {
                    // Each page is queried in turn with a timeout argument of 0 and the original
                    // request; the first page that answers Success with Busy true ends the loop.
                    var tmp_res = IpcRequestV1.Account.QueryAccountBusy(page.Unique, tmp_reqData, 0);
                    // A page whose call does not succeed counts as not busy, so errors from pages
                    // never turn the overall answer into Failure. For example, with three pages
                    // where the first fails and the second reports busy, the reply is busy and the
                    // third page is never asked.
                    if (tmp_res.Status == Privonex.IPC.Core.MyEnums.EIpcStatus.Success)
                    {
                        if (tmp_res.Body.Busy)
                        {
                            return new Privonex.IPC.Core.Models.IpcResult
                            {
                                Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success,
                                Body = MyJson.SerializeObject(new Privonex.IPC.SDK.Models.Account.Res_AccountBusy
                                {
                                    Busy = true
                                })
                            };
                        }
                    }
                }

                // Reached when no page reported busy.
                return new Privonex.IPC.Core.Models.IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success,
                    Body = MyJson.SerializeObject(new Privonex.IPC.SDK.Models.Account.Res_AccountBusy
                    {
                        Busy = false
                    })
                };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GetString(102340), ex);
                return new Privonex.IPC.Core.Models.IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                };
            }
        }

        /// <summary>
        /// 直接修改账号
        /// </summary>
        internal static Privonex.IPC.Core.Models.IpcResult WriteAccount(Privonex.IPC.SDK.Models.IpcSdkRequest _ReqData)
        {
            try
            {
                if (string.IsNullOrEmpty(_ReqData.Data))
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                    };
                }

                var tmp_reqData = MyJson.Deserialize<Req_AccountWrite>(_ReqData.Data);
                if (tmp_reqData == null)
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                    };
                }

                // Only pages bound to this product and account id are written to; if there are
                // none, the handler reports Success without sending anything.
                var tmp_pages = PageRulesManager.FindPagesByAccount(tmp_reqData.Product, tmp_reqData.AccID);
                if (tmp_pages == null || tmp_pages.Count == 0)
                {
                    return new Privonex.IPC.Core.Models.IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success
                    };
                }
                foreach (var page in tmp_pages)
                {
                    // Each page's reply is ignored, so Success here means every call returned
                    // without throwing, not that every page applied the change.
                    IpcRequestV1.Account.WriteAccount(page.Unique, tmp_reqData);
                }

                return new Privonex.IPC.Core.Models.IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success
                };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GetString(100354), ex);
                return new Privonex.IPC.Core.Models.IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                };
            }
        }
    }
}
