using Privonex.Platform.Client;
using Jw.Common;
using Jw.Control;
using Jw.Login;
using Jw.Login.V3;
using Jw.SDK.Ellanix;
using Jw.SDK.Ellanix.Account;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Client.Manager.Data.Page;
using Privonex.Platform.Client.Manager.Data.V3;
using Privonex.Platform.Domain.Models.Page;
using Privonex.Platform.Client.Win.Home.Acc.LonginTabs.Common.Zhihu;
using Privonex.Platform.Client.Win.Home.Common;
using System;
using System.Collections.Generic;

using System.Windows;

namespace Privonex.Platform.Client.Manager.PlatformLogin
{
    public class ZhihuLoginManager
    {
        /// <summary>
        /// Shows the login dialog for aUserName and returns its result. Registration, local storage
        /// and bar refresh happen inside LoginedCallback, not after this call returns.
        /// </summary>
        public static LoginResult<MLoginAccountResponse> ClientLogin(System.Windows.Window aOwner, string aUserName)
        {
            LoginResult<MLoginAccountResponse> loginResult = new LoginResult<MLoginAccountResponse>();
            try
            {
                return Jw.Login.V3.Login.ZhihuShow(new MLoginAccountRequest
                {
                    LoginName = aUserName,
                    LoginPassword = string.Empty,
                    AccRole = ELogonAccountRole.Main,
                    IsReLogin = false,
                    LoginedCallback = b =>
                    {
                        // Any exception after the server add returns Exception. Local steps that
                        // already ran are not rolled back, and the server-side add stays in place.
                        try
                        {
                            // A null response from the dialog is reported as Exception, not Error,
                            // and stops before any server or local change.
                            if (b == null)
                            {
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【ClientAdd】");
                                return new Jw.Login.V3.LoginResult
                                {
                                    status = Jw.Login.V3.ELoginStatus.Exception
                                };
                            }
                            // The account is registered with the server before anything is stored
                            // locally. A non-zero status returns Error with the server's first
                            // message and head code, so neither the local list nor the pages see
                            // an account the server rejected.
                            Jw.SDK.Ellanix.Result afterReturn = ClDCManage.ClAdd(
                                new MAccAdd
                                {
                                    Aid = b.AccountId,
                                    AName = b.AccountName,
                                    LName = b.LoginName,
                                    Plat = EPlatform.ZhiHu,
                                    AccessToken = b.AccessToken,
                                    Proid = ProjectManager.GetProjectId()
                                });
                            if (afterReturn.status != 0)
                            {
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【CLAdd】Err：" + MyJson.SerializeObject(afterReturn));
                                return new Jw.Login.V3.LoginResult
                                {
                                    status = Jw.Login.V3.ELoginStatus.Error,
                                    des = afterReturn.GetFirstErroMsg(),
                                    code = afterReturn.head.s
                                };
                            }
 
                            Jw.Login.V3.ResAccList resAccList = new Jw.Login.V3.ResAccList();
                            // resAccList is already non-null here, so the null branch in
                            // ConvertRespToAccList does not run on this path. The ref is still
                            // needed for that branch to reach the caller.
                            ConvertRespToAccList(b, ref resAccList);
                            ResAccManager.ResAccAdd(resAccList);

                            List<MPageInfo> listPi = PageRulesManager.PageTypesGet();
                            foreach (MPageInfo item in listPi)
                            {
                                PageAccItemManager.HandleAccountLogin(item.Unique, resAccList);
                            }
                            // Clears the cached feed for this account only after every page type
                            // has taken the new login, so the pages and the feed cache end up
                            // matching the fresh token.
                            PageAccItemSql.IsRemoveAccAllFeed(resAccList.Aid, resAccList.AToken);
                            MainWindow.EmAccBarRefresh.ToRefresh(isCalledTask: false, null, notServerExMsg: true);
                            MainWindow.EmDataBarRefresh.ToRefresh(isCalledTask: false, null, notServerExMsg: true);
                            return new Jw.Login.V3.LoginResult
                            {
                                status = Jw.Login.V3.ELoginStatus.Success
                            };
                        }
                        catch (Exception lalex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【ClientLogin】", lalex);
                            return new Jw.Login.V3.LoginResult
                            {
                                status = Jw.Login.V3.ELoginStatus.Exception,
                                des = "出现异常"
                            };
                        }

                    }
                });
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【ClientLogin】", ex);
                // Reached only if showing the dialog throws. Callback failures come back through
                // the dialog's own result.
                loginResult.status = Jw.Login.V3.ELoginStatus.Exception;
                loginResult.des = "出现异常";
            }
            return loginResult;
        }

        /// <summary>
        /// Copies the login response into accList as a top-level account: parent id 0, empty parent
        /// name, role 1, current project. Exceptions are logged and swallowed, which can leave
        /// accList partly filled.
        /// </summary>
        private static void ConvertRespToAccList(MLoginAccountResponse res, ref Jw.Login.V3.ResAccList accList)
        {
            try
            {
                if (accList == null)
                {
                    accList = new Jw.Login.V3.ResAccList();
                }
                accList.AToken = res.AccessToken;
                accList.Aid = res.AccountId;
                accList.AName = res.AccountName;
                accList.LName = res.LoginName;
                accList.ParId = 0L;
                accList.ParName = "";
                accList.Plat = EPlatform.ZhiHu;
                accList.ARole = 1;
                accList.Proid = ProjectManager.GetProjectId();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【ConvertRespToAccList】Exeption", ex);
            }

        }
    }
}
