/*
 * Logs in a Toutiao agent account through the Jw.Login.V3 login window. It hands that window a
 * callback that checks the login response and registers the resulting accounts in the client. A
 * response with one child account under the agent role goes to LoginSuc, which registers the
 * account with EllanixAccountApi and then with ResAccManager. Any other response goes to
 * LoginSucChildren, which either reuses accounts already known on relogin or lets the user pick
 * child accounts in a dialog. Both paths pass the accounts to each authorization page and then
 * refresh the management page and account views. Each stage catches its own exceptions, logs them
 * and returns a LoginResult status instead of throwing.
 */
using System;
using System.Collections.Generic;
using Jw.Control;
using Jw.Login.V3;
using Jw.SDK.Toutiao.Account;
using Jw.SDK.Ellanix;
using Jw.Common;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Windows;
using Privonex.Platform.Client.Windows.AddAccount;
using Privonex.Platform.Client.Windows.SelectPro;
using Privonex.Platform.Domain.Models;
using Jw.Control;
using System.Windows;
using Privonex.Platform.Client.Basics;
using Privonex.Platform.Client.MngPage.MngPageManage;
using Privonex.Platform.Client.Manager.Acc;

namespace Privonex.Platform.Client.Manager.PlatformLogin
{
    /// <summary>
    /// Stateless helper: all members are static and no fields are shared between calls.
    /// </summary>
    public class ToutiaoLoginManager
    {
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="aOwner">展示窗口</param>
        /// <param name="aUserName">账号名称</param>
        /// <param name="aIsRelogin">是否是重新登录</param>
        /// <returns></returns>
        public static LoginResult<MLoginAccountResponse> Login(Window aOwner, string aUserName, bool aIsRelogin)
        {
            try
            {
                // The login window gets an empty password and the agent role. LoginedCallback is
                // how the response reaches LoginCallBack, and the LoginResult it returns goes back
                // to the login component.
                MLoginAccountRequest _Login = new MLoginAccountRequest()
                {
                    LoginName = aUserName,
                    LoginPassword = string.Empty,
                    AccRole = ELogonAccountRole.幕眀Agent,
                    IsReLogin = aIsRelogin,
                    LoginedCallback = B =>
                    {
                        return LoginCallBack(B);
                    },
                };
                // The result of ToutiaoShow is returned unchanged, so the caller's outcome is
                // decided by the login component and the callback.
                return Jw.Login.V3.Login.ToutiaoShow(_Login, null);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("登录异常", ex);
                // Only exceptions raised while building the request or showing the login land
                // here. They become an Exception status with a retry message.
                return new LoginResult<MLoginAccountResponse>()
                {
                    status = ELoginStatus.Exception,
                    des = "登录异常,请重试!",
                };
            }
        }

        /// <summary>
        /// 登录成功回调
        /// </summary>
        /// <param name="aLoginData">登录数据</param>
        /// <returns></returns>
        private static LoginResult LoginCallBack(MLoginAccountResponse aLoginData)
        {
            try
            {
                // A null response or an empty child list returns Exception without a des text, so
                // the caller gets a status but no message.
                if (aLoginData == null)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("登录成功返回数据为空");
                    return new LoginResult() { status = ELoginStatus.Exception };
                }
                if (aLoginData.ChildrenAccounts == null || aLoginData.ChildrenAccounts.Count == 0)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("登录成功返回数据账户列表为空");
                    return new LoginResult() { status = ELoginStatus.Exception };
                }
                // Routing example: one child with role 幕眀Agent goes to LoginSuc. Two children, or
                // one child with any other role, go to LoginSucChildren. LoginSuc reads the
                // response's own AccountId and AccountName, not the child entry.
                if (aLoginData.ChildrenAccounts.Count == 1 && aLoginData.AccRole == ELogonAccountRole.幕眀Agent)
                {
                    return LoginSuc(aLoginData);
                }
                return LoginSucChildren(aLoginData);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("头条登录成功回调处理出现异常!", ex);
                return new LoginResult() { status = ELoginStatus.Exception };
            }
        }

        /// <summary>
        /// 登录成功(单账户)
        /// </summary>
        /// <param name="aLoginData">登录数据</param>
        /// <returns></returns>
        private static LoginResult LoginSuc(MLoginAccountResponse aLoginData)
        {
            try
            {
                // Repeats the null check so the method does not depend on its caller having done
                // it.
                if (aLoginData == null)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("登录成功返回数据为空");
                    return new LoginResult() { status = ELoginStatus.Exception };
                }
                Jw.SDK.Ellanix.Account.MAccAdd _AccAdd = new Jw.SDK.Ellanix.Account.MAccAdd();
                _AccAdd.Aid = aLoginData.AccountId;
                _AccAdd.AName = aLoginData.AccountName;
                // The login name falls back to the account name. For example, an empty LoginName
                // with AccountName "abc" gives LName "abc".
                if (!string.IsNullOrEmpty(aLoginData.LoginName))
                {
                    _AccAdd.LName = aLoginData.LoginName;
                }
                else
                {
                    _AccAdd.LName = aLoginData.AccountName;
                }
                _AccAdd.Plat = EPlatform.TouTiao;
                _AccAdd.Proid = ProductInfo.GetCurrentProId();
                _AccAdd.LPwd = aLoginData.LoginPassword;
                // The account must be accepted here before anything is registered locally. On
                // failure the method returns Failed with the first error message and head.s as the
                // code, and the session and pages are left untouched.
                var resault = EllanixAccountApi.AccInfoAdd(_AccAdd);
                if (resault.status != ResutStatus.Success)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("登录成功添加账户数据到计划任务失败!错误代码1:" + MyJson.SerializeObject(resault, ""));
                    return new LoginResult() { status = ELoginStatus.Failed, des = resault.GetFirstErroMsg(), code = resault.head.s };
                }

                // The entry starts non-null, so AddAcc fills it in place as an agent entry with
                // ParId 0 and an empty ParName.
                var _List = new ResAccList();
                AddAcc(aLoginData, ref _List);
                // 添加到会话中心数值
                ResAccManager.AddLoginedAcc(_List);

                // Each authorization page is given the new entry through GetActivePage, keyed by
                // the page's Unique value.
                var resAccList = PageRulesManager.LoadAuthorizationPage();

                foreach (var page in resAccList)
                {
                    BasePage.GetActivePage(page.Unique, _List);
                }

                // Both views are refreshed only after the session and pages have been updated,
                // with the same arguments used in LoginSucChildren.
                RefreshManager.MngPageRefresher.ToRefresh(false, null, true);
                RefreshManager.AccRefresher.ToRefresh(false, null, true);

                return new LoginResult() { status = ELoginStatus.Suc };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("头条登录成功后处理出现异常!", ex);
                return new LoginResult() { status = ELoginStatus.Exception, des = "登录异常,请重试!" };
            }
        }

        private static LoginResult LoginSucChildren(MLoginAccountResponse aLoginData)
        {
            try
            {
                if (aLoginData == null)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("登录成功返回数据为空");
                    return new LoginResult() { status = ELoginStatus.Exception };
                }
                var _ResList = new List<ResAccList>();
                // On relogin, AutoReLoginedAccs is tried first, and if it returns true the method
                // returns Suc without reading the child list. Otherwise only children that
                // GetResAccList already knows for TouTiao are updated; unknown children are
                // skipped.
                if (aLoginData.IsReLogin)
                {
                    if (ResAccManager.AutoReLoginedAccs())
                    {
                        // 代表自动重新登录成功了
                        return new LoginResult() { status = ELoginStatus.Suc };
                    }
                    foreach (var _item in aLoginData.ChildrenAccounts)
                    {
                        var _OldData = ResAccManager.GetResAccList(_item.AccountId, EPlatform.TouTiao);
                        if (_OldData != null)
                        {
                            // The stored id, name and parent are kept. The token is taken from the
                            // response's top-level AccessToken.
                            AddAcc(aLoginData, _OldData.Aid, _OldData.AName, aLoginData.AccessToken, _OldData.ParId, _OldData.ParName, ref _OldData);
                            ResAccManager.AddLoginedAcc(_OldData);
                            _ResList.Add(_OldData);
                        }
                    }
                }
                else
                {
                    //选择昵称
                    bool _ClearOther = false;
                    // These locals receive the dialog's outcome inside the delegate passed to
                    // InvokeHelper.Invoke and are read after that call returns.
                    bool _SelectReturnResult = false;
                    Dictionary<long, MAccLoginInfo> _SelectChildrenList = new Dictionary<long, MAccLoginInfo>();
                    InvokeHelper.Invoke(ControlManager.MainWindow, new Action(() =>
                    {
                        // A dialog error is only logged. The locals keep their defaults (false and
                        // an empty dictionary), which the check below treats as a cancel.
                        try
                        {
                            var select = new ToutiaoAgentSelectWindow(aLoginData) { Owner = aLoginData.Owner, WindowStartupLocation = WindowStartupLocation.CenterOwner };
                            select.LoadData(aLoginData.ChildrenAccounts);
                            select.ShowDialog();
                            _SelectReturnResult = select.ReturnResult;
                            _SelectChildrenList = select.ReturnData;
                            _ClearOther = select.ClearOther;
                        }
                        catch(Exception ex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                        }
                    }), string.Empty, 0);

                    // A cancelled or empty selection returns Suc. In that case nothing is
                    // registered, no page is updated and no refresh runs.
                    if (!_SelectReturnResult || _SelectChildrenList == null || _SelectChildrenList.Count == 0)
                    {
                        return new LoginResult() { status = ELoginStatus.Suc };
                    }

                    // The loop walks the response's children, so a selected id that is not among
                    // them is ignored. The dictionary, keyed by AccountId, supplies the parent id
                    // and name.
                    foreach (var _item in aLoginData.ChildrenAccounts)
                    {
                        MAccLoginInfo _AccLoginInfo;
                        if (_SelectChildrenList.TryGetValue(_item.AccountId, out _AccLoginInfo))
                        {
                            var _OldItem = ResAccManager.GetResAccList(_item.AccountId, EPlatform.TouTiao);
                            // GetResAccList may return null. AddAcc then creates a new entry
                            // through the ref parameter, so both new and known accounts reach
                            // AddLoginedAcc.
                            AddAcc(aLoginData, _item.AccountId, _item.AccountName, _item.AccessToken, _AccLoginInfo.ParId, _AccLoginInfo.ParName, ref _OldItem);
                            ResAccManager.AddLoginedAcc(_OldItem);
                            _ResList.Add(_OldItem);
                        }
                    }

                    // 是否清理未勾选自动授权下面的历史账户
                    if (_ClearOther)
                    {
                        // CheckLinkedAccounts receives only the accounts selected in this login,
                        // and only when the dialog's ClearOther flag is set.
                        SaveInfoManager.CheckLinkedAccounts(_ResList);
                    }
                }
                // 不空  去授权 
                if (_ResList != null && _ResList.Count > 0)
                {
                    // When the list is empty, for example on a relogin where no child was known,
                    // pages are skipped but the refresh below still runs.
                    var resAccList = PageRulesManager.LoadAuthorizationPage();

                    foreach (var page in resAccList)
                    {
                        // Each page gets the platform, the whole list, and the login name and
                        // password from the response.
                        BasePage.AddAuto(page.Unique, EPlatform.TouTiao, _ResList, aLoginData.LoginName, aLoginData.LoginPassword);
                    }
                }
                RefreshManager.MngPageRefresher.ToRefresh(false, null, true);
                RefreshManager.AccRefresher.ToRefresh(false, null, true);
                return new LoginResult() { status = ELoginStatus.Suc };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("头条登录成功后处理出现异常!", ex);
                return new LoginResult() { status = ELoginStatus.Exception, des = "登录异常,请重试!" };
            }
        }

        /// <summary>
        /// 添加账户对象的参数赋值
        /// </summary>
        /// <param name="aLoginData"></param>
        /// <param name="aResAcc"></param>
        private static void AddAcc(MLoginAccountResponse aLoginData, ref ResAccList aResAcc)
        {
            // The ref parameter lets a caller passing null get the newly created entry back. The
            // entry is marked as an agent, its parent is cleared and the password is copied.
            try
            {
                if (aResAcc == null)
                {
                    aResAcc = new ResAccList();
                }
                aResAcc.AToken = aLoginData.AccessToken;
                aResAcc.Aid = aLoginData.AccountId;
                aResAcc.AName = aLoginData.AccountName;
                aResAcc.LName = aLoginData.LoginName;
                aResAcc.ParId = 0;
                aResAcc.ParName = "";
                aResAcc.Plat = EPlatform.TouTiao;
                aResAcc.ARole = (int)AccType.AGENT;
                aResAcc.Proid = ProductInfo.GetCurrentProId();
                aResAcc.LPwd = aLoginData.LoginPassword;
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so the caller continues with whatever fields
                // were set before the exception.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("头条登录后处理数据,构建对象出现异常!", ex);
            }
        }

        /// <summary>
        /// 添加账户对象的参数赋值
        /// </summary>
        /// <param name="aLoginData"></param>
        /// <param name="aResAcc"></param>
        private static void AddAcc(MLoginAccountResponse aLoginData, long aAccountId, string aAccountName, string aAccessToken, long aParId, string aParName, ref ResAccList aResAcc)
        {
            // Used for child accounts, whose id, name, token and parent are passed in explicitly
            // and whose role is Advertiser. LPwd is not set here, so an existing entry keeps its
            // previous password.
            try
            {
                if (aResAcc == null)
                {
                    aResAcc = new ResAccList();
                }
                aResAcc.AToken = aAccessToken;
                aResAcc.Aid = aAccountId;
                aResAcc.AName = aAccountName;
                aResAcc.ParId = aParId;
                aResAcc.ParName = aParName;
                aResAcc.LName = aLoginData.LoginName;
                aResAcc.Plat = EPlatform.TouTiao;
                aResAcc.ARole = (int)AccType.Advertiser;
                aResAcc.Proid = ProductInfo.GetCurrentProId();
            }
            catch (Exception ex)
            {
                // As in the other overload, a failure leaves the entry partly filled and the
                // caller still registers it.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("头条登录后处理数据,构建对象出现异常!", ex);
            }
        }

    }
}
