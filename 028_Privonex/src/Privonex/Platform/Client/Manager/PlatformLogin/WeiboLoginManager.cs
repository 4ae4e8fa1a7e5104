/*
 * Drives Weibo logins through Login.WeiboShow in two modes. ClientLogin adds a single account.
 * ManagerLogin takes the child accounts returned with an admin login and stores each one as a
 * secondary account under its parent. In both modes the callback turns the response into
 * ResAccList records with one of the two ConverLoginResult overloads, saves them with
 * ResAccManager.SetLogin, adds them to each page rule's column data, passes their tokens to
 * WeiboLoginDispatch and refreshes the account controls. ManagerLogin either reuses stored child
 * records on re-login or lets the user pick children in a modal window opened on the main window.
 * Errors are logged and returned as LoginResult statuses.
 */
using System;
using System.Collections.Generic;
using AccountListViews;
using Jw.Login.V3;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Manager.Page;
using Privonex.Platform.Client.Windows.AddAccount;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Page;

namespace Privonex.Platform.Client.Manager.PlatformLogin
{
    /// <summary>
    /// 微博核心登录界面
    /// </summary>
    public class WeiboLoginManager
    {
        #region 账户登录

        /// <summary>
        /// 客户端常规登录
        /// </summary>
        public static LoginResult<MLoginAccountResponse> ClientLogin(System.Windows.Window aOwner, string aUserName)
        {
            // Pre-created so the outer catch can mark it Error if WeiboShow throws before
            // assigning a new result.
            LoginResult<MLoginAccountResponse> result = new LoginResult<MLoginAccountResponse>();
            try
            {

                // Client role, empty password and no re-login. The callback's returned LoginResult
                // is how success or failure is reported for the login.
                result = Jw.Login.V3.Login.WeiboShow(new MLoginAccountRequest()
                {
                    LoginName = aUserName,
                    LoginPassword = string.Empty,
                    AccRole = ELogonAccountRole.Client,
                    IsReLogin = false,
                    LoginedCallback = (b) =>
                    {
                        try
                        {
                            // A null response stops the login with Error status before any account
                            // is added.
                            if (b == null)
                            {
                                //返回失败
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("客户端登录，UI控件对象为空");
                                return new LoginResult()
                                {
                                    status = ELoginStatus.Error,
                                };
                            }

                            //保存登录成功的账户
                            var _response = Jw.SDK.Ellanix.Account.Add(new Jw.SDK.Ellanix.Account.MAccAdd()
                            {
                                Aid = b.AccountId,//登录账户Id
                                AName = b.AccountName,//账户名称
                                LName = b.LoginName,//登录用户名
                                Plat = Jw.Common.EPlatform.Weibo,//平台
                                Proid = Jw.Common.ClientInfoConstant.PROID,
                            });
                            // If Account.Add fails, the callback returns Fail with the first error
                            // message and the head status code, and no local state, page data or
                            // dispatch login is touched. Unlike the Sogou path, the add sends no
                            // password and does not fall back from LoginName to AccountName.
                            if (_response.status != Jw.SDK.Ellanix.ResutStatus.Success)
                            {
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("添加账户信息失败：" + Jw.Common.MyJson.SerializeObject(_response));
                                return new LoginResult()
                                {
                                    status = ELoginStatus.Fail,
                                    des = _response.GetFirstErroMsg(),
                                    code = _response.head.s,
                                };
                            }

                            //保存成功，获取保存好的登录账户信息

                            ResAccList _Temddd = new ResAccList();
                            // Fills _Temddd as a top-level account with the response's
                            // AccessToken. Errors inside are swallowed, so the record may be
                            // incomplete when it is saved next.
                            ConverLoginResult(b, ref _Temddd);

                            //续存api登录状态
                            ResAccManager.SetLogin(_Temddd);

                            //直接获取满足条件的页面添加数据
                            var _dic = PageRulesManager.SelectPageRules();
                            // Adds the single account to each page rule's column data, keyed by
                            // the rule's Unique value.
                            foreach (var item in _dic)
                            {
                                //添加列数据
                                PageDataManager.ColumnData_AddLoginedData(item.Unique, _Temddd);
                            }

                            //模拟登录
                            Privonex.Api.CSharp.Core.Login.WeiboLoginDispatch.SetLogin(_Temddd.Aid, _Temddd.AToken);
                            // Called right after the dispatch login for the same Aid, passing
                            // true, so any cached status for this account is cleared as well.
                            WeiboLoginDispatchV2.RemoveStatusCache(_Temddd.Aid, true);

                            //刷新平台账户列表
                            ControlManager.PlatAccountControl.ToRefresh();
                            // Refreshed last so the controls see the saved login and page data.
                            ControlManager.AccountRankControl.ToRefresh();
                            return new LoginResult()
                            {
                                status = ELoginStatus.Success
                            };

                        }
                        catch (Exception ex)
                        {
                            // Exceptions in the callback become an Error result with a generic
                            // description rather than propagating to WeiboShow.
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("客户端登录时发生异常", ex);
                            return new LoginResult()
                            {
                                status = ELoginStatus.Error,
                                des = "非预期的错误",
                            };
                        }
                    }
                }, null);

            }
            catch (Exception exxx)
            {
                // Reached only when WeiboShow itself throws, leaving result as the initially
                // created object.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("登录客户端异常", exxx);
                result.status = ELoginStatus.Error;
                result.des = "非预期的错误";
            }
            return result;
        }

        /// <summary>
        /// 管理端常规登录
        /// </summary>
        public static LoginResult<MLoginAccountResponse> ManagerLogin(System.Windows.Window aOwner, string aUserName, bool aIsRelogin)
        {
            // Initial value for the case where WeiboShow throws before returning.
            LoginResult<MLoginAccountResponse> result = new LoginResult<MLoginAccountResponse>();
            try
            {
                // Admin role, and the caller decides whether this is a re-login. The callback
                // below handles both branches.
                result = Jw.Login.V3.Login.WeiboShow(new MLoginAccountRequest()
                {
                    LoginName = aUserName,
                    LoginPassword = string.Empty,
                    AccRole = ELogonAccountRole.Admin,
                    IsReLogin = aIsRelogin,
                    LoginedCallback = (aLoginData) =>
                    {
                        try
                        {

                            #region 登陆前校验
                            // An admin login is useful only with at least one child account, so a
                            // null response, a null list or an empty list all return Error.
                            if (aLoginData == null || aLoginData.ChildrenAccounts == null || aLoginData.ChildrenAccounts.Count == 0)
                            {
                                //返回失败
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("管理登录，UI控件对象为空");
                                return new LoginResult()
                                {
                                    status = ELoginStatus.Error,
                                };
                            }
                            #endregion

                            #region 是否重登
                            // Collects every child record saved in either branch. The page data
                            // and dispatch sections below act only on this list.
                            List<ResAccList> list = new List<ResAccList>();
                            // The branch follows the response's IsReLogin flag rather than the
                            // aIsRelogin argument.
                            if (aLoginData.IsReLogin)
                            {
                                //获取数据库一级账户信息
                                bool _bo = ResAccManager.ExistOneRole();
                                // When ExistOneRole reports true, the callback returns Success at
                                // once, with no SetLogin, page data, dispatch login or control
                                // refresh.
                                if (_bo)
                                {
                                    //存在所有数据，无需重登
                                    return new LoginResult { status = ELoginStatus.Success };
                                }
                                // On re-login only children that already have a stored record are
                                // refreshed. A child with no record from SelectTop1 is skipped,
                                // not created.
                                foreach (var item in aLoginData.ChildrenAccounts)
                                {
                                    //二级账户
                                    var _acc = ResAccManager.SelectTop1(item.AccountId, Jw.Common.EPlatform.Weibo);
                                    if (_acc != null)
                                    {
                                        // Keeps the stored Aid, name, ParId and ParName, and
                                        // replaces only the token with the child's new
                                        // AccessToken.
                                        ConverLoginResult(aLoginData, _acc.Aid, _acc.AName, item.AccessToken, _acc.ParId, _acc.ParName, ref _acc);
                                        //保存
                                        ResAccManager.SetLogin(_acc);
                                        list.Add(_acc);
                                    }
                                }
                            }
                            else
                            {
                                #region 选择登录账户，一级账户最多5个，二级账户最多30个

                                // These locals are written by the dialog lambda. Their defaults
                                // mean that an exception in the dialog, or a dialog closed without
                                // choosing, falls through to the early return below.
                                bool _SelectReturnResult = false;
                                Dictionary<long, MAccLoginInfo> _SelectChildrenList = null;
                                bool _ClearOther = false;
                                //选择
                                Jw.Control.InvokeHelper.Invoke(ControlManager.MainWindow, new Action(() =>
                                {
                                    // The window is opened through InvokeHelper on the main
                                    // window, and its results are read once ShowDialog returns.
                                    try
                                    {
                                        //打开选择窗口
                                        var _window = new WeiboAgentSelectWindow(aLoginData);
                                        // The dialog is centered on the response's Owner window,
                                        // not on the aOwner argument.
                                        _window.Owner = aLoginData.Owner;
                                        _window.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                                        // Data is loaded before ShowDialog, so the window opens
                                        // with the child accounts already listed.
                                        _window.LoadData(aLoginData.ChildrenAccounts);
                                        //加载数据
                                        _window.ShowDialog();
                                        //返回结果
                                        _SelectReturnResult = _window.ReturnResult;
                                        //返回数据
                                        _SelectChildrenList = _window.ReturnData;
                                        //返回额外的结果
                                        _ClearOther = _window.ClearOther;
                                    }
                                    catch (Exception ex)
                                    {
                                        // Failures are only logged. The selection values keep
                                        // their defaults, so the login ends as a Success with
                                        // nothing saved.
                                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                                    }
                                }), "", 0);


                                // A cancelled or empty selection still reports Success, but it
                                // saves no accounts and skips the page data, dispatch and refresh
                                // steps.
                                if (_SelectReturnResult == false
                                    || _SelectChildrenList == null || _SelectChildrenList.Count == 0)
                                {
                                    return new LoginResult() { status = ELoginStatus.Success };
                                }

                                // The loop runs over the response's children and keeps those whose
                                // AccountId is a key in the selection. The selection supplies
                                // ParId and ParName, and the response supplies id, name and token.
                                foreach (var item in aLoginData.ChildrenAccounts)
                                {
                                    //添加二级账户
                                    MAccLoginInfo _child;
                                    // Selected ids that are missing from ChildrenAccounts are
                                    // ignored.
                                    if (_SelectChildrenList.TryGetValue(item.AccountId, out _child))
                                    {
                                        //二级账户
                                        var _acc = ResAccManager.SelectTop1(item.AccountId, Jw.Common.EPlatform.Weibo);
                                        // _acc may be null when no record is stored yet. The
                                        // overload then creates a new ResAccList and returns it
                                        // through ref, so SetLogin never receives null from this
                                        // path.
                                        ConverLoginResult(aLoginData, item.AccountId, item.AccountName,
                                            item.AccessToken, _child.ParId, _child.ParName, ref _acc);
                                        //保存
                                        ResAccManager.SetLogin(_acc);
                                        // The list now holds both new and updated records, and it
                                        // is handed to CheckLinkedAccounts when the user chose to
                                        // clear the other accounts.
                                        list.Add(_acc);
                                    }
                                }
                                //是否清理其他账户
                                if (_ClearOther)
                                {
                                    //清理其他账户
                                    AccCache.CheckLinkedAccounts(list);
                                }
                                #endregion
                            }
                            #endregion

                            #region 1: 数据更新，缓存缓冲

                            // Both branches can leave the list empty, for example on a re-login
                            // where no child is stored. The guard then skips page data.
                            if (list != null && list.Count > 0)
                            {
                                //直接获取满足条件的页面添加数据
                                var _dic = PageRulesManager.SelectPageRules();
                                // Each rule receives the whole list at once, together with the
                                // admin login name and password.
                                foreach (var item in _dic)
                                {
                                    //添加列数据
                                    PageDataManager.ColumnData_AddAccount(item.Unique,
                                        Jw.Common.EPlatform.Weibo, list, aLoginData.LoginName,
                                        aLoginData.LoginPassword);
                                }

                            }
                            #endregion

                            #region 2: 模拟登录
                            // Dispatch login runs after the page data, and only for the saved
                            // children.
                            if (list != null && list.Count > 0)
                            {
                                //模拟登录
                                foreach (var ite in list)
                                {
                                    // Each child gets its own token registered under its Aid.
                                    Privonex.Api.CSharp.Core.Login.WeiboLoginDispatch.SetLogin(ite.Aid, ite.AToken);
                                    // A parent shared by several children is marked private once
                                    // per child. Repeated calls pass the same id and the same true
                                    // value.
                                    WeiboLoginDispatchV2.SetAgentIsPrivate(ite.ParId, true);
                                }
                            }
                            #endregion

                            #region 3: 刷新平台账户列表
                            // The refresh also runs when the list is empty, unlike the two guarded
                            // sections above.
                            ControlManager.PlatAccountControl.ToRefresh();
                            ControlManager.AccountRankControl.ToRefresh();
                            #endregion

                            // Success is returned whether the list holds many accounts or none.
                            return new LoginResult()
                            {
                                status = ELoginStatus.Success
                            };

                        }
                        catch (Exception ex)
                        {
                            // Exceptions anywhere in the callback, including the selection
                            // handling, become an Error result with a generic description.
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("管理端登录时发生异常", ex);
                            return new LoginResult()
                            {
                                status = ELoginStatus.Error,
                                des = "非预期的错误",
                            };
                        }
                    }
                }, null);

            }
            catch (Exception ed)
            {
                // Only exceptions that escape WeiboShow reach here, and they mark the pre-created
                // result as Error.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("管理端登录时发生异常", ed);
                result.status = ELoginStatus.Error;
                result.des = "非预期的错误";
            }
            return result;
        }

        #endregion

        #region 内置方法

        /// <summary>
        /// 微博登录一级账户值转化
        /// </summary>
        private static void ConverLoginResult(MLoginAccountResponse b, ref ResAccList c)
        {
            // Top-level mapping: the token comes straight from the response, ParId is 0, ParName
            // is empty and ARole is 1. Unlike the Sogou version, no password is copied.
            try
            {
                // A null reference gets a new record, which is returned to the caller through ref.
                if (c == null)
                {
                    c = new ResAccList();
                }
                c.AToken = b.AccessToken;
                c.Aid = b.AccountId;
                c.AName = b.AccountName;
                c.LName = b.LoginName;
                c.ParId = 0;
                c.ParName = "";
                c.Plat = Jw.Common.EPlatform.Weibo;
                c.ARole = 1;
                c.Proid = Jw.Common.ClientInfoConstant.PROID;
            }
            catch (Exception ed)
            {
                // Errors are only logged, so the caller may continue with a partly filled record.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("转换登录结果发生异常", ed);
            }
        }
        /// <summary>
        /// 微博登录二级账户值转化
        /// </summary>
        private static void ConverLoginResult(MLoginAccountResponse b, long c, string d,
            string e, long i, string o, ref ResAccList s)
        {
            // Child mapping: c becomes Aid, d becomes AName, e becomes AToken, i becomes ParId and
            // o becomes ParName. LName comes from the admin response, and ARole is 2.
            try
            {
                // Lets the caller pass the possibly null result of SelectTop1 and still get a
                // record back through ref.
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
                s.Plat = Jw.Common.EPlatform.Weibo;
                s.ARole = 2;
                s.Proid = Jw.Common.ClientInfoConstant.PROID;
            }
            catch (Exception ed)
            {
                // A failure leaves s partly assigned, or still null if the allocation itself
                // failed.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("转换登录结果发生异常", ed);
            }
        }
        #endregion
    }
}
