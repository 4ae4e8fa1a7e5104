/*
 * Keeps the cached login-account list (AccountManager.MResAccList) and the alert list
 * (AccountManager.mViewSource) in step with account IPC requests: a delete removes the listed
 * account IDs from both lists, and an add merges incoming JSON account records into the login list
 * by Aid. The add handlers rewrite the DPBaidu platform to CPBaidu before storing, so both Baidu
 * variants are kept under one value. Alert-list changes run through InvokeHelper1.Invoke, while
 * login-list changes happen directly in the handler. Each handler that returns nothing exits
 * quietly on a null header or request and logs exceptions instead of passing them back.
 */
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Acc;
using Privonex.IPC.SDK.Model.Soft;
using Privonex.IPC.Core.Enums;
using Privonex.AccountWarning.Client.Extensions;
using Privonex.AccountWarning.Client.Manager;
using Privonex.AccountWarning.Domain.Models;
using Privonex.MainSDK.V2.MyModels.User;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AccountIpcHandlers
{
    internal class AccountIpcHandler
    {
        /// <summary> 预警列表移除完成后的回调 </summary>
        public static Action RemovalCompleted;

        internal static IpcResult<ResAccIsUsing> CheckAccountIsUsing(IpcReqHead header, ReqAccIsUsing requestData)
        {
            // Ignores the header and the request entirely; the reply is always Success with
            // IsUsing false.
            return new IpcResult<ResAccIsUsing>() { Status = Privonex.IPC.Core.Enums.EIpcStatus.Success, Body = new ResAccIsUsing() { IsUsing = false } };
        }

        /// <summary> 删除前端缓存账户数据 </summary>
        /// <param name="header">请求的头</param>
        /// <param name="requestData">请求的数据</param>
        internal static void DeleteAccount(IpcReqHead header, ReqDeleteAcc requestData)
        {
            try
            {
                if (header == null || requestData == null)
                    return;

                if (requestData.Platform == (int)Jw.Common.EPlatform.DPBaidu)
                    requestData.Platform = (int)Jw.Common.EPlatform.CPBaidu;

                //移除登录列表
                if (AccountManager.MResAccList != null)
                    AccountManager.MResAccList.RemoveAll(c => requestData.AccIDs.Contains(c.Aid));

                //移除预警列表
                if (AccountManager.mViewSource != null)
                {
                    // Matches are collected first and removed in a separate loop, so mViewSource
                    // is not changed while it is being enumerated. Matching uses AccountID alone,
                    // so an ID in AccIDs removes its rows whatever their platform.
                    List<AccountAlertModel> waitDels = new List<AccountAlertModel>();

                    foreach (AccountAlertModel account in AccountManager.mViewSource)
                    {
                        if (requestData.AccIDs.Contains(account.AccountID))
                            waitDels.Add(account);
                    }
                    // The removals and the RemovalCompleted callback share one delegate, so the
                    // callback runs only after every collected row has been removed.
                    Privonex.AccountWarning.Domain.Common.InvokeHelper1.Invoke(null, () =>
                    {
                        foreach (AccountAlertModel account in waitDels)
                        {
                            AccountManager.mViewSource.Remove(account);
                        }
                        RemovalCompleted.Invoke();

                    }, "", 0);
                }
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error("DelAccData", ex);
            }
        }

        /// <summary>
        /// 保存登录接口的数据
        /// </summary>
        internal static void AddAccount(IpcReqHead header, ReqAddAcc requestData)
        {

            try
            {
                if (header == null || requestData == null || string.IsNullOrEmpty(requestData.Acc))
                    return;

                // The Acc string holds one JSON-serialised ResAccList; a null result ends the
                // request with nothing changed.
                ResAccList _Acc = Pro.Common.MyJson.Deserialize<ResAccList>(requestData.Acc);
                if (_Acc == null)
                    return;

                // Stored as CPBaidu so the alert lookup below, which matches on platform as well
                // as ID, compares against the normalised value.
                if (_Acc.Plat == Jw.Common.EPlatform.DPBaidu)
                    _Acc.Plat = Jw.Common.EPlatform.CPBaidu;

                //找到已保存相同账户
                ResAccList resAccList_find = null;
                if (AccountManager.MResAccList != null)
                    resAccList_find = AccountManager.MResAccList.Find(c => c.Aid == _Acc.Aid);

                //更新登录列表
                ResAccList LoginItem = null;
                if (resAccList_find == null)
                {
                    // A blank entry is added first and then filled by FillCloudAccount through the
                    // ref parameter, so new and existing accounts take the same fill path.
                    LoginItem = new ResAccList();
                    AccountManager.MResAccList.Add(LoginItem);
                }
                else
                {
                    LoginItem = resAccList_find;
                }
                LoginManager.FillCloudAccount(_Acc,  ref LoginItem);

                //登录完成后，更新账户异常列表，安全更新
                Privonex.AccountWarning.Domain.Common.InvokeHelper1.Invoke(null, () =>
                {
                    if (AccountManager.mViewSource != null)
                    {
                        // Only an alert row matching both platform and account ID gets its
                        // VTokenShow refreshed; CheckAccountToken is given a new model carrying
                        // just those two values.
                        AccountAlertModel accountAlgertModel = AccountManager.mViewSource.Find(a => a.EPlatform == _Acc.Plat && a.AccountID == _Acc.Aid);
                        if (accountAlgertModel != null)
                        {
                            accountAlgertModel.VTokenShow = AccountManager.CheckAccountToken(new AccountAlertModel() { EPlatform = _Acc.Plat, AccountID = _Acc.Aid });
                        }
                    }

                }, "", 0);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(nameof(AddAccount), ex);
            }
        }

        /// <summary>
        /// 保存登录接口的数据列表
        /// </summary>
        internal static void AddAccounts(IpcReqHead header, ReqAddAgent requestData)
        {
            try
            {
                if (header == null || requestData == null || string.IsNullOrEmpty(requestData.AccountList))
                    return;

                // Unlike AddAccount, unknown accounts are added as the deserialised objects
                // themselves rather than copied into a fresh entry.
                List<ResAccList> Adds = Pro.Common.MyJson.Deserialize<List<ResAccList>>(requestData.AccountList);
                if (Adds == null || Adds.Count == 0)
                    return;
                for (int i = 0; i < Adds.Count; i++)
                {
                    if (Adds[i].Plat == Jw.Common.EPlatform.DPBaidu)
                        Adds[i].Plat = Jw.Common.EPlatform.CPBaidu;

                    // 查找已保存相同账户
                    ResAccList _LoginItem = null;
                    // Lookup is by Aid only, and items are added as the loop runs, so a repeated
                    // Aid within one request merges into the entry its first occurrence added; two
                    // records with Aid 7 give one list entry, updated from the second record.
                    _LoginItem = AccountManager.MResAccList.Find(c => c.Aid == Adds[i].Aid);

                    //更新登录列表
                    if (_LoginItem == null)
                    {
                        AccountManager.MResAccList.Add(Adds[i]);
                    }
                    else
                    {
                        //继承对象
                        LoginManager.FillCloudAccount(Adds[i], ref _LoginItem);
                    }
                }
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(nameof(AddAccounts), ex);
            }
        }
    }
}
