using Jw.Common;
using Jw.Control;
using Jw.Control.Mapping;
using Jw.Control.Converter;
using Jw.Control.Extensions;
using Jw.Control.Theme.Control;
using Jw.Login.V3;
using Jw.SDK.Ellanix;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Client.Manager.Event;
using Privonex.Platform.Domain.Models.Page;
using Privonex.Platform.Client.Windows.AddAccount;
using Privonex.Platform.Client.Manager.Acc;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Privonex.Platform.Client.Manager.PlatformLogin
{
    /// <summary>
    /// 用户管理手动登录管理
    /// </summary>
    public class SLanmeniaLoginManager
    {
        #region 运营端登录

        /// <summary>
        /// 手动登录
        /// </summary>
        /// <returns></returns>
        public static LoginResult<MLoginAccountResponse> ClientLogin(Window aOwner, string aUserName)
        {
            // The caller always gets a result object; exceptions from the login dialog are logged
            // and turned into a fail result instead of propagating.
            LoginResult<MLoginAccountResponse> ltmp_Result = new LoginResult<MLoginAccountResponse>();
            try
            {
                // Password is left empty on purpose; the user types it in the dialog, and the
                // registered callback receives what was entered.
                ltmp_Result = Jw.Login.V3.Login.SLanmeniaShow(new MLoginAccountRequest()
                {
                    LoginName = aUserName,
                    LoginPassword = string.Empty,
                    AccRole = ELogonAccountRole.Agent,
                    IsReLogin = false,
                    LoginedCallback = ClientLoginedCallback
                }, null);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", ex);
                return new LoginResult<MLoginAccountResponse>() { status = ELoginStatus.fail, des = "登录失败" };
            }
            return ltmp_Result;
        }

        /// <summary>
        /// 返回用户登录结果（运营端）
        /// </summary>
        /// <param name="b">用户登录返回的结果</param>
        /// <returns>登录后的处理结果</returns>
        private static LoginResult ClientLoginedCallback(MLoginAccountResponse b)
        {
            try
            {
                // A null response is reported as fail without touching any account state, so pages
                // and lists stay as they were.
                if (b == null)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[登录后回调】返回结果为null");
                    return new LoginResult() { status = ELoginStatus.fail };
                }
                // Runs on a pool thread and does not block, so the steps below continue before the
                // login details are saved.
                SetSLanmeniaLogonRequest(b);
                ResAccList ltmp_AddAcc = new ResAccList();
                SetResAcc(b, ref ltmp_AddAcc);

                // The account is added to the in-memory mapping before the pages are told, so
                // pages that look it up by id find it.
                ResAccManager.CalculatAccMapping(ltmp_AddAcc);
                //创建页面，激活插件
                foreach (var ltmp_Page in PageRulesManager.GetLogonPages())
                {
                    PageEventManager.Instance.PageAccountLogined(ltmp_Page.Unique, ltmp_AddAcc);
                }
                // Token is stored before the account is marked selected, so the refreshed lists
                // below see both.
                DArgeementManager.AddAccToken(ltmp_AddAcc.Aid, ltmp_AddAcc.AToken);
                DArgeementManager.SetAccSelected(ltmp_AddAcc.Aid, true);
                //进入账户刷新列表
                ListRefreshManager.Current.EnterAccList.ToRefresh(false, null, true);
                //账户集合,插入账户选中集合
                ListRefreshManager.Current.SelectedAccList.ToRefresh(false, null, true);
                return new LoginResult() { status = ELoginStatus.success };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[登录后回调】新增用户使】用户到结果,异常", ex);
                return new LoginResult() { status = ELoginStatus.fail, des = "登录失败" };
            }
        }
        #endregion

        #region 管理端登录

        /// <summary>
        /// 手动登录
        /// </summary>
        /// <param name="aOwner">提示框拥有者</param>
        /// <param name="aUserName">登录账户名称</param>
        /// <param name="aIsRelogin">重新登录</param>
        public static LoginResult<MLoginAccountResponse> ManagerLogin(Window aOwner, string aUserName,  bool aIsRelogin)
        {
            LoginResult<MLoginAccountResponse> ltmp_Result = new LoginResult<MLoginAccountResponse>();
            try
            {
                ltmp_Result = Jw.Login.V3.Login.SLanmeniaShow(new MLoginAccountRequest()
                {
                    LoginName = aUserName,
                    LoginPassword = string.Empty,
                    AccRole = ELogonAccountRole.Manager,
                    IsReLogin = aIsRelogin,
                    LoginedCallback = ClientManagerLoginedCallback
                }, null);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", ex);
                return new LoginResult<MLoginAccountResponse>() { status = ELoginStatus.fail, des = "登录失败" };
            }
            return ltmp_Result;
        }

        /// <summary>
        /// 返回用户登录结果（管理端）
        /// </summary>
        /// <param name="b">用户登录返回的结果</param>
        /// <returns>登录后的处理结果</returns>
        private static LoginResult ClientManagerLoginedCallback(MLoginAccountResponse b)
        {
            try
            {
                if (b == null)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[登录后回调】返回结果为null");
                    return new LoginResult() { status = ELoginStatus.fail };
                }
                // Queued to a pool thread like the operator save; the dialog below does not wait
                // for it.
                EditAgentPwd(b);
                //有子账户时的逻辑             
                List<ResAccList> ltmp_AddAccList = new List<ResAccList>();
                // A first login asks the user which sub-accounts to add; a re-login only refreshes
                // accounts that are already known.
                if (!b.IsReLogin)
                {
                    //1：弹框选择账户
                    bool _ClearOther = false;
                    bool _SelectReturnResult = false;
                    Dictionary<long, MAccLoginInfo> _SelectChildrenList = new Dictionary<long, MAccLoginInfo>();
                    // The selection dialog is a WPF window and must be created on the main
                    // window's thread; the results are copied out to locals because the lambda
                    // cannot return them.
                    InvokeHelper.Invoke(ControlManager.MainWindow, () =>
                    {
                        try
                        {
                            SLanmeniaAgentSelectWindow aWin = new SLanmeniaAgentSelectWindow(b);
                            //默认拉起子窗口
                            aWin.Owner = b.Owner;
                            aWin.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                            aWin.LoadData(b.ChildrenAccounts);
                            aWin.ShowDialog();
                            _SelectReturnResult = aWin.ReturnResult;
                            _SelectChildrenList = aWin.ReturnData;
                            _ClearOther = aWin.ClearOther;
                        }
                        catch (Exception ex)
                        {
                            // A dialog failure is only logged; the flags stay false, so the check
                            // below ends the login as success with nothing added.
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                        }
                    }, "", 0);

                    // Cancelling or choosing nothing is still reported as success: the manager
                    // login itself worked, only no accounts are added.
                    if (!_SelectReturnResult
                        || _SelectChildrenList == null
                        || _SelectChildrenList.Count == 0)
                    {
                        //未选择任何账户
                        return new LoginResult() { status = ELoginStatus.success };
                    }
                    // Iterates the response's list, not the selection, so only ids the platform
                    // returned are added and the parent id and name come from the selected entry.
                    foreach (var item in b.ChildrenAccounts)
                    {
                        MAccLoginInfo _SelItem = null;
                        if (_SelectChildrenList.TryGetValue(item.AccountId, out _SelItem))
                        {
                            // May return null for a new account; SetResAcc then creates the
                            // object, which is why it is passed by ref.
                            var ltmp_A = ResAccManager.GetResAccByAgId(item.AccountId, EPlatform.SLanmenia);
                            SetResAcc(b, item.AccountId, item.AccountName, item.AccessToken, _SelItem.ParId, _SelItem.ParName, ref ltmp_A);
                            ResAccManager.CalculatAccMapping(ltmp_A);
                            ltmp_AddAccList.Add(ltmp_A);
                        }
                    }
                    //用户选择清空旧账户
                    if (_ClearOther)
                    {
                        // Runs only after all selected accounts are built, so the check sees the
                        // complete new set.
                        AccountListViews.AccManager.CheckLinkedAccounts(ltmp_AddAccList);
                    }
                }
                else
                {
                    // If a manager login is already recorded, the re-login returns early and none
                    // of the accounts are refreshed.
                    if (ResAccManager.IsSLanmeniaManagerLog())
                    {
                        LoginResult llt_R = new LoginResult() { status = ELoginStatus.success };
                        return llt_R;
                    }
                    foreach (var item in b.ChildrenAccounts)
                    {
                        var ltmp_A = ResAccManager.GetResAccByAgId(item.AccountId, EPlatform.SLanmenia);
                        // Only accounts already held locally are refreshed; unknown children from
                        // the response are skipped on re-login.
                        if (ltmp_A != null)
                        {
                            // On re-login every child gets the manager's token from the response,
                            // not the per-child token used on first login.
                            SetResAcc(b, ltmp_A.Aid, ltmp_A.AName, b.AccessToken, ltmp_A.ParId, ltmp_A.ParName, ref ltmp_A);
                            ResAccManager.CalculatAccMapping(ltmp_A);
                            ltmp_AddAccList.Add(ltmp_A);
                        }
                    }
                }
                // Pages are told only when at least one account was built; an empty list skips
                // straight to the list refresh.
                if (ltmp_AddAccList != null && ltmp_AddAccList.Count > 0)
                {
                    //创建页面，激活插件
                    foreach (var ltmp_Page in PageRulesManager.GetLogonPages())
                    {
                        PageEventManager.Instance.PageAccountLogined(ltmp_Page.Unique, EPlatform.SLanmenia, ltmp_AddAccList, b.LoginName, b.LoginPassword);
                    }
                }
                if (ltmp_AddAccList != null && ltmp_AddAccList.Count > 0)
                {
                    foreach (var item in ltmp_AddAccList)
                    {
                        //添加当前账户的token
                        DArgeementManager.AddAccToken(item.Aid, item.AToken);
                        //设置当前账户的父id为选中状态
                        DArgeementManager.SetParSelected(item.ParId, true);
                    }

                }
                //进入账户刷新列表
                ListRefreshManager.Current.EnterAccList.ToRefresh(false, null, true);
                //账户集合,插入账户选中集合
                ListRefreshManager.Current.SelectedAccList.ToRefresh(false, null, true);

                return new LoginResult() { status = ELoginStatus.success };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[登录后回调】新增用户使】用户到结果,异常", ex);
                return new LoginResult() { status = ELoginStatus.fail, des = "登录失败" };
            }
        }

        #endregion

        #region 更新子账户密码

        /// <summary>
        /// 设置子账户登录返回响应
        /// </summary>
        /// <param name="b"></param>
        private static void SetSLanmeniaLogonRequest(MLoginAccountResponse b)
        {
            // The save is fire-and-forget; the response object is captured and read later on the
            // pool thread.
            ThreadWorkHelper.Pool(() =>
            {
                long ltmp_AccountId = b.AccountId;
                string ltmp_LoginName = "";
                // Falls back to the account name when no login name came back, e.g. LoginName ""
                // and AccountName "shopA" saves "shopA".
                if (!string.IsNullOrEmpty(b.LoginName))
                {
                    ltmp_LoginName = b.LoginName;
                }
                else
                {
                    ltmp_LoginName = b.AccountName;
                }
                string ltmp_LoginPass = b.LoginPassword;
                AccService.SetLanmeniaLogonRequest aPa = new AccService.SetLanmeniaLogonRequest();
                aPa.ln = ltmp_LoginName;
                aPa.pwd = ltmp_LoginPass;
                aPa.uid = ltmp_AccountId;

                // Nothing is sent when the password is empty, so an empty password never
                // overwrites a saved one.
                if (!string.IsNullOrEmpty(ltmp_LoginPass))
                {
                    Account.SetLogonLanmenia(aPa);
                }
            }, "SetSLanmeniaLogonRequest_更新子账户密码 线程");

        }

        /// <summary>
        /// 更新登录账户密码到系统
        /// </summary>
        /// <param name="b"></param>
        private static void EditAgentPwd(MLoginAccountResponse b)
        {
            ThreadWorkHelper.Pool(() =>
             {
                 // Unlike the operator save, this sends even when the name or password is empty.
                 UserService.PlatAgentEditPwdRequest aPar = new UserService.PlatAgentEditPwdRequest();
                 aPar.AgName = b.LoginName;
                 aPar.AgPwd = b.LoginPassword;
                 aPar.Plat = EPlatform.SLanmenia;
                 UserService ltmp_Ser = new UserService();
                 User.PlatAgentEditPwd(aPar);
             }, "EditAgentPwd 线程");

        }

        #endregion

        #region 保存账户信息

        /// <summary>
        /// 设置登录账户
        /// </summary>
        /// <param name="b">接口返回对象</param>
        /// <param name="c">添加的账户对象</param>
        private static void SetResAcc(MLoginAccountResponse b, ref ResAccList c)
        {
            try
            {
                if (c == null)
                {
                    c = new ResAccList();
                }
                c.AToken = b.AccessToken;
                c.Aid = b.AccountId;
                c.AName = b.AccountName;
                c.LName = b.LoginName;
                // Parent id 0 and role 1 mark a top-level operator account; manager sub-accounts
                // use role 2 with the chosen parent.
                c.ParId = 0;
                c.ParName = "";
                c.Plat = EPlatform.SLanmenia;
                c.ARole = 1;
                // Ties the stored account to this device.
                c.Proid = ManageDevice.GetDevKey();
                c.LPwd = b.LoginPassword;
            }
            catch (Exception ex)
            {
                // On an exception the fields set so far are kept and the caller carries on with a
                // partly filled object.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【保存账户信息】", ex);
            }
        }

        /// <summary>
        /// 设置登录账户
        /// </summary>
        /// <param name="b">接口返回对象</param>
        /// <param name="c">账户ID</param>
        /// <param name="d">账户名称</param>
        /// <param name="e">登录返回的访问令牌</param>
        /// <param name="i">父账户ID</param>
        /// <param name="o">父账户名称</param>
        /// <param name="s">添加的账户对象</param>
        private static void SetResAcc(MLoginAccountResponse b, long c, string d, string e, long i,string o, ref ResAccList s)
        {
            try
            {
                if (s == null)
                {
                    s = new ResAccList();
                }
                s.AToken = e;
                s.Aid = c;
                s.AName = d;
                s.ParId = i;
                s.ParName = o;
                s.LName = b.LoginName;
                s.LPwd = b.LoginPassword;
                s.Plat = EPlatform.SLanmenia;
                // Role 2 marks a sub-account reached through a manager login.
                s.ARole = 2;
                s.Proid = ManageDevice.GetDevKey();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【保存账户信息】", ex);
            }
        }
        #endregion



    }
}
