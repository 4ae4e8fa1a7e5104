/*
 * Shows the Feed account login dialog and, after the user logs in, registers the account with the
 * server and wires it into the client. ClientLogin builds a request with the current Baidu token
 * and an empty password, and passes OnAccountLogined as the callback. The callback saves the logon
 * in the background and adds the account through AccountGateway. Only if that add succeeds does it
 * build a local account record, bind it to every page, store and enable it in the Baidu login
 * cache, and refresh the page sources. Failures are logged and returned as a LoginResult status
 * instead of being thrown.
 */
using AccountApi;
using AppHost;
using ClientSettings;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Page;
using Logging;
using Login.BaiduSession;
using PageBinding;
using System;
using System.Windows;

namespace Privonex.Platform.Client.Manager.PlatformLogin
{
    public class BaiduFeedLoginManager
    {
        /// <summary>
        /// Returns whatever the login dialog returns. If building the request or showing the dialog
        /// throws, it returns a Failed result with a fixed description.
        /// </summary>
        public static Prilarix.Login.V3.LoginResult<Prilarix.Login.V3.MLoginAccountResponse> ClientLogin(Window aOwner, string aUserName)
        {
            try
            {
                Prilarix.Login.V3.MLoginAccountRequest tBRequest = new Prilarix.Login.V3.MLoginAccountRequest();
                tBRequest.AccessToken = Prilarix.SDK.Ellanix.BaiduTokenManager.BaiduToken;
                tBRequest.AccRole = Prilarix.Login.V3.ELogonAccountRole.Operator;
                tBRequest.CanChangeAccount = true;
                tBRequest.IsReLogin = false;
                tBRequest.LoginName = aUserName;
                tBRequest.LoginPassword = string.Empty;
                // OnAccountLogined receives the account data once the user has logged in through
                // the dialog.
                tBRequest.LoginedCallback = OnAccountLogined;
                return Prilarix.Login.V3.Login.BaiduFeedShow(tBRequest, null);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SDSDA", ex);
                return new Prilarix.Login.V3.LoginResult<Prilarix.Login.V3.MLoginAccountResponse>
                {
                    status = Prilarix.Login.V3.ELoginStatus.Failed,
                    des = "操作异常"
                };
            }
            
        }

        /// <summary>
        /// Returns Failed for null data or an exception. Returns HasError, with the server's first
        /// error message and head status, when adding the account is rejected. Returns Success once
        /// the account is stored, enabled and the pages are refreshed.
        /// </summary>
        private static Prilarix.Login.V3.LoginResult OnAccountLogined(Prilarix.Login.V3.MLoginAccountResponse loginData)
        {
            try
            {
                if (loginData == null)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AccountLogin Failed, Result is null");
                    return new Prilarix.Login.V3.LoginResult
                    {
                        status = Prilarix.Login.V3.ELoginStatus.Failed,
                    };
                }

                // The background save is started before the server add and is not awaited, so it
                // is queued even when AddAccount later fails.
                SaveLogonInBackground(loginData);

                Prilarix.SDK.Ellanix.Account.MAccAdd accAdd = new Prilarix.SDK.Ellanix.Account.MAccAdd();
                accAdd.Aid = loginData.AccountId;
                accAdd.AName = loginData.AccountName;
                // Falls back to the account name when no login name came back. For example,
                // LoginName "" and AccountName "shop1" give LName "shop1".
                if (!string.IsNullOrEmpty(loginData.LoginName))
                {
                    accAdd.LName = loginData.LoginName;
                }
                else
                {
                    accAdd.LName = loginData.AccountName;
                }
                accAdd.Plat = Jw.Common.EPlatform.Feed;
                accAdd.Proid = ProductConfig.GetProductId();
                accAdd.LPwd = loginData.LoginPassword;

                Prilarix.SDK.Ellanix.Result result = AccountGateway.AddAccount(accAdd);
                if (result.status != Prilarix.SDK.Ellanix.ResutStatus.Success)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AccountLogin Failed, result is :" + Jw.Common.MyJson.SerializeObject(result));
                    return new Prilarix.Login.V3.LoginResult
                    {
                        status = Prilarix.Login.V3.ELoginStatus.HasError,
                        des = result.GetFirstErroMsg(),
                        code = result.head.s
                    };
                }

                // Because this is a fresh instance, FillAccount's null branch is never taken from
                // here.
                var tRes = new Prilarix.Login.V3.ResAccList();
                FillAccount(loginData, ref tRes);
                // Binds the new account to every page the rules manager returns, with one call per
                // page.
                foreach (var t in PageRulesManager.GetPageInfos())
                {
                    PageAccountBinder.Instance.BindAccount(t.Unique, tRes);
                }
                // Unlike the server add, this cache entry uses LoginName directly, without falling
                // back to AccountName.
                BaiduLoginCache.StoreLogon(tRes.Aid, new Prilarix.SDK.Ellanix.AccService.LogonBaiduResponse
                {
                    ln = loginData.LoginName,
                    pwd = loginData.LoginPassword,
                    uid = loginData.AccountId
                });
                // The account is enabled only after its logon is stored. The page list and page
                // info sources are refreshed after that.
                BaiduLoginCache.SetAccountEnabled(tRes, true);
                ClientShell.Instance.PageListSource.ToRefresh(false, null, true);
                ClientShell.Instance.PageInfoSource.ToRefresh(false, null, true);


                return new Prilarix.Login.V3.LoginResult
                {
                    status = Prilarix.Login.V3.ELoginStatus.Success
                };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AccountLogin Failed", ex);
                return new Prilarix.Login.V3.LoginResult
                {
                    status = Prilarix.Login.V3.ELoginStatus.Failed,
                    des = "操作异常"
                };
            }
        }

        /// <summary>
        /// Copies login data into an account record as a top-level Feed account, with ParId 0, an
        /// empty parent name and ARole 1, plus the current Baidu token and product id. The record
        /// is passed by ref so a null one can be replaced. If a step throws, the error is logged
        /// and the record keeps the fields set up to that point.
        /// </summary>
        private static void FillAccount(Prilarix.Login.V3.MLoginAccountResponse loginData, ref Prilarix.Login.V3.ResAccList account)
        {
            try
            {
                if (account == null)
                {
                    account = new Prilarix.Login.V3.ResAccList();
                }
                account.AToken = Prilarix.SDK.Ellanix.BaiduTokenManager.BaiduToken;
                account.Aid = loginData.AccountId;
                account.AName = loginData.AccountName;
                account.LName = loginData.LoginName;
                account.ParId = 0;
                account.ParName = "";
                account.Plat = Jw.Common.EPlatform.Feed;
                account.ARole = 1;
                account.Proid = ProductConfig.GetProductId();
                account.LPwd = loginData.LoginPassword;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SDSDA", ex);
            }
        }

        /// <summary>
        /// Hands the logon save to ThreadWorkHelper.Pool. The login name falls back to the account
        /// name, as in OnAccountLogined. The surrounding catch handles only exceptions thrown by
        /// the Pool call itself.
        /// </summary>
        private static void SaveLogonInBackground(Prilarix.Login.V3.MLoginAccountResponse loginData)
        {
            try
            {
                ThreadWorkHelper.Pool((() =>
                {
                    long aid = loginData.AccountId;
                    string aName = "";
                    if (!string.IsNullOrEmpty(loginData.LoginName))
                    {
                        aName = loginData.LoginName;
                    }
                    else
                    {
                        aName = loginData.AccountName;
                    }
                    string aPwd = loginData.LoginPassword;
                    Prilarix.SDK.Ellanix.AccService.SetBaiduLogonRequest request = new Prilarix.SDK.Ellanix.AccService.SetBaiduLogonRequest();
                    request.uid = aid;
                    request.ln = aName;
                    request.pwd = aPwd;
                    // A null or empty password skips the server call, so nothing is saved for
                    // logins without a password.
                    if (!string.IsNullOrEmpty(aPwd))
                    {
                        Prilarix.SDK.Ellanix.Account.SetLogonBaidu(request);
                    }
                }), "fsfsdf");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AccountLogin SetAccountLoginHistory exception", ex);
            }
        }

    }
}
