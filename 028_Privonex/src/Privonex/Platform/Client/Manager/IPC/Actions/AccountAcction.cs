/*
 * Handles account-related IPC requests, each parsing the JSON in request.Data into a request model
 * and returning an IpcResult with Success or Failure. Adding an account marks it logged in,
 * refreshes the account and auto-login data sources, then sends the account to every page on a
 * pool thread. Changing or updating the current account is passed on to PageRulesManager. Token
 * status changes are queued onto the main window's thread, and GetList returns the accounts for
 * one platform as JSON in Body. An exception inside any handler is logged and reported as Failure.
 */
using Privonex.IPC.Core.Models;
using Privonex.IPC.Core.MyEnums;
using Privonex.IPC.SDK.Models;
using Privonex.IPC.SDK.Models.Account;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Client.IPC.V1;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Client.Manager.Control;
using AccountGuards;
using Logging;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Privonex.Platform.Client.Manager.IPC.Actions
{
    public class AccountAcction
    {
        /// <summary>
        /// 广播账号到所有绑定页面
        /// </summary>
        private static void BarodCasteLoginByAutoCheck(Req_AddAccount aData)
        {
            // The page loop runs on a pool thread, so the IPC caller gets its result without
            // waiting for each page to be called.
            ThreadWorkHelper.Pool(() =>
            {
                //广播
                foreach (var _per in PageRulesManager.GetAllPages())
                {
                    // Each page gets a new request holding only the Account, so no other field of
                    // the incoming request is sent on.
                    var tmpData = new Req_AddAccount() { Account = aData.Account };
                    IpcRequestV1.Account.AddAccount(_per.Unique, tmpData);
                }
            }, nameof(BarodCasteLoginByAutoCheck));
        }

        /// <summary>
        /// 添加账号
        /// </summary>
        internal static IpcResult HandleAddAccount(IpcSdkRequest request)
        {
            try
            {
                // A null request, null Data, or JSON that yields no Account skips all work but
                // still falls through to Success below.
                if (request != null && request.Data != null)
                {
                    Req_AddAccount _ReqData = MyJson.Deserialize<Req_AddAccount>(request.Data);
                    if (_ReqData != null && _ReqData.Account != null)
                    {
                        //添加到当前列表
                        AccountStateSync.SetLoginStatus(_ReqData.Account, true);

                        //刷新左边列表
                        MainViewHub.AccDataSourceHolder.AccDataSource.ToRefresh(true, null, true);
                        // The auto-login source is refreshed with the same arguments as the main
                        // account source, so both lists show the new login state.
                        MainViewHub.AccDataSourceHolder.AutoLoginSource.ToRefresh(true, null, true);

                        //广播添加
                        BarodCasteLoginByAutoCheck(_ReqData);
                    }
                }
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(nameof(HandleAddAccount), ex);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// 更改账号
        /// </summary>
        internal static IpcResult HandleChangeAccount(IpcSdkRequest request)
        {
            try
            {
                // A null request throws here inside the try, which is logged and answered with
                // Failure.
                if (string.IsNullOrEmpty(request.Data))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }

                Req_ChangeAccount _ReqData = MyJson.Deserialize<Req_ChangeAccount>(request.Data);
                if (_ReqData == null)
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }

                // Only the app unique id, account name, account id and platform are passed on; any
                // other field of the request is not used.
                PageRulesManager.ChangeAccount(_ReqData.AppUnique, _ReqData.AccName, _ReqData.AccID, _ReqData.Platform);
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(nameof(HandleChangeAccount), ex);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// 更新当前账号
        /// </summary>
        internal static IpcResult HandleUpdateCurrentAccount(IpcSdkRequest request)
        {
            try
            {
                if (string.IsNullOrEmpty(request.Data))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }

                Req_UpdateCurrentAccount _ReqData = MyJson.Deserialize<Req_UpdateCurrentAccount>(request.Data);
                if (_ReqData == null)
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }

                // This makes the same call as HandleChangeAccount; only the request type being
                // parsed differs.
                PageRulesManager.ChangeAccount(_ReqData.AppUnique, _ReqData.AccName, _ReqData.AccID, _ReqData.Platform);
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(nameof(HandleUpdateCurrentAccount), ex);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// 设置令牌过期状态
        /// </summary>
        internal static IpcResult HandleAccTokenStatus(IpcSdkRequest request)
        {
            try
            {
                if (string.IsNullOrEmpty(request.Data))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }

                Req_AccTokenStatus _ReqData = MyJson.Deserialize<Req_AccTokenStatus>(request.Data);

                if (_ReqData == null)
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }

                // A missing control, an empty list or no matching account are not errors: each
                // returns Success without changing anything.
                var _TempControl = MainViewHub.AccDataSourceHolder.AccDataSource;
                if (_TempControl == null)
                {
                    return new IpcResult { Status = EIpcStatus.Success };
                }
                var _TempList = _TempControl.DataSource;
                if (_TempList == null || _TempList.Count == 0)
                {
                    return new IpcResult { Status = EIpcStatus.Success };
                }
                // The list is copied before searching, and the first entry whose Platform and
                // AccID both match is used.
                var _tempAcc = _TempList.ToList().Find(c => c.Platform == _ReqData.Platform && c.AccID == _ReqData.AccID);
                if (_tempAcc == null)
                {
                    return new IpcResult { Status = EIpcStatus.Success };
                }

                // The change is queued to the main window's thread and not awaited, so the Success
                // returned below does not show that it has run yet.
                InvokeHelper.BeginInvoke(ControlManager.MainWindow, () =>
                {
                    // TokenExpire is the inverse of Status, so Status true gives TokenExpire false
                    // and forces the login status to true.
                    _tempAcc.TokenExpire = !_ReqData.Status;

                    //更改状态
                    AccountStateSync.SetLoginStatusByForce(_tempAcc.Platform, _tempAcc.AccID, _ReqData.Status);
                }, "");

                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(nameof(HandleChangeAccount), ex);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// 获取账号列表
        /// </summary>
        internal static IpcResult GetList(IpcSdkRequest request)
        {
            try
            {
                if (string.IsNullOrEmpty(request.Data))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }

                Req_GetList _ReqData = MyJson.Deserialize<Req_GetList>(request.Data);

                if (_ReqData == null)
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }

                Res_GetList _ResData = new Res_GetList
                {
                    AccountList = new List<ResAccList>()
                };

                // Accounts whose Plat equals the requested platform are added; if none match, the
                // list is empty and the result is still Success.
                _ResData.AccountList.AddRange(RuntimeManager.CurrrentAccountList.FindAll(c => c.Plat == _ReqData.Platform));

                // The response model is serialized to JSON and returned in Body.
                return new IpcResult { Status = EIpcStatus.Success, Body = MyJson.SerializeObject(_ResData) };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(nameof(HandleChangeAccount), ex);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }
    }
}
