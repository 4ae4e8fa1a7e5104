/*
 * Runs the Sogou client login dialog through Login.SogouShow. In the callback that receives the
 * login response, it adds the account, adds it to each page rule's column data, records the logon
 * state and refreshes the account controls. SaveLogonInBackground also queues a pool task that
 * stores the login name and password separately. ConverLoginResult builds the ResAccList record
 * used for page data and logon, including a token derived from the account name and password.
 * Failures are logged and returned as LoginResult values with Error or Fail status rather than
 * thrown.
 */
using System;
using Jw.Common;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Client.Manager.Page;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Page;
using V3 = Jw.Login.V3;

namespace Privonex.Platform.Client.Manager.PlatformLogin
{
    /// <summary>
    /// 搜狗平台登录方法
    /// </summary>
    public class SogouLoginManager
    {

        #region 登录方法

        /// <summary>
        /// 客户端常规登录
        /// </summary>
        public static V3.LoginResult<V3.MLoginAccountResponse> ClientLogin(System.Windows.Window aOwner, string aUserName)
        {
            // Created up front so that, if SogouShow throws before returning, the catch block
            // still has an object to mark as Error and return.
            V3.LoginResult<V3.MLoginAccountResponse> result = new V3.LoginResult<V3.MLoginAccountResponse>();
            try
            {
                // The request carries an empty password and the client role. The LoginedCallback
                // lambda receives the login response b, and the LoginResult it returns is how each
                // outcome below is reported back through SogouShow.
                result = Jw.Login.V3.Login.SogouShow(new Jw.Login.V3.MLoginAccountRequest()
                {
                    LoginName = aUserName,
                    LoginPassword = string.Empty,
                    AccRole = Jw.Login.V3.ELogonAccountRole.Client,
                    IsReLogin = false,
                    LoginedCallback = (b) =>
                    {
                        try
                        {
                            // A null response ends the login with Error status and no description
                            // or code, before anything is saved.
                            if (b == null)
                            {
                                //返回失败
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("客户端登录，UI控件对象为空");
                                return new V3.LoginResult()
                                {
                                    status = V3.ELoginStatus.Error,
                                };
                            }


                            {
                                // The background save is queued before Account.Add runs, so it is
                                // already scheduled even if the add below fails and the callback
                                // returns Fail.
                                SaveLogonInBackground(b);
                            }
                            //返回成功后，保存数据到本地

                            //保存登录成功的账户
                            var _response = Jw.SDK.Ellanix.Account.Add(new Jw.SDK.Ellanix.Account.MAccAdd()
                            {
                                Aid = b.AccountId,//登录账户Id
                                AName = b.AccountName,//账户名称
                                LName = !string.IsNullOrEmpty(b.LoginName) ? b.LoginName : b.AccountName,//登录用户名，这里的登录用户名可能为null，所以暂时用登录账户名替代
                                Plat = Jw.Common.EPlatform.Sogou,//平台
                                Proid = Jw.Common.ClientInfoConstant.PROID,
                                LPwd = b.LoginPassword,
                            });
                            // On a non-success add, the result carries the first error message and
                            // the status code from the response head. Page data, logon and refresh
                            // are all skipped.
                            if (_response.status != Jw.SDK.Ellanix.ResutStatus.Success)
                            {
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("添加账户信息失败：" + MyJson.SerializeObject(_response));
                                return new V3.LoginResult()
                                {
                                    status = V3.ELoginStatus.Fail,
                                    des = _response.GetFirstErroMsg(),
                                    code = _response.head.s,
                                };
                            }

                            //保存成功，获取保存好的登录账户信息

                            V3.ResAccList _Temddd = new V3.ResAccList();
                            // _Temddd is already non-null, so ConverLoginResult fills it in place.
                            // Because that method logs and swallows its own exceptions, _Temddd
                            // can come back partly filled, for example with no token.
                            ConverLoginResult(b, ref _Temddd);

                            //直接获取满足条件的页面添加数据
                            var _dic = PageRulesManager.SelectPageRules();
                            // Each rule returned by SelectPageRules gets the same logged-in
                            // account added, keyed by the rule's Unique value. An empty rule set
                            // simply adds nothing.
                            foreach (var item in _dic)
                            {
                                //添加列数据
                                PageDataManager.ColumnData_AddLoginedData(item.Unique, _Temddd);
                            }

                            //模拟登录
                            Jw.SDK.Ellanix.AccService.LogonSogou(_Temddd.Aid, new Jw.SDK.Ellanix.AccService.LogonSogouResponse()
                            {
                                ln = b.LoginName,
                                pwd = b.LoginPassword,
                                uid = b.AccountId
                            });

                            //续存数据
                            Jw.SDK.Ellanix.AccService.SetLogon(_Temddd, true);

                            //刷新平台账户列表
                            Privonex.Platform.Client.Manager.Control.ControlManager.PlatAccountControl.ToRefresh();
                            // Both account controls are refreshed only after SetLogon, so they
                            // read the new logon state.
                            Privonex.Platform.Client.Manager.Control.ControlManager.AccountRankControl.ToRefresh();

                            // Reports success without waiting for the queued SaveLogonInBackground work, which
                            // may still be running or may fail silently.
                            return new V3.LoginResult()
                            {
                                status = V3.ELoginStatus.Success
                            };
                        }
                        catch (Exception ex)
                        {
                            // Any exception inside the callback becomes an Error result with a
                            // generic description, so it is reported through the callback's return
                            // value instead of propagating into SogouShow.
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("客户端登录时发生异常", ex);
                            return new V3.LoginResult()
                            {
                                status = V3.ELoginStatus.Error,
                                des = "非预期的错误",
                            };
                        }
                    }
                }, null);
            }
            catch (Exception exx)
            {
                // This catch only covers exceptions that escape SogouShow itself. In that case the
                // assignment never happened, so result is still the object created at the top.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("客户端登录发生异常", exx);
                result.status = V3.ELoginStatus.Error;
                result.des = "非预期的错误";
            }
            return result;
        }
        #endregion

        #region 内置方法
        /// <summary>
        /// 转换登录结果
        /// </summary>
        private static void ConverLoginResult(V3.MLoginAccountResponse b, ref V3.ResAccList c)
        {
            // Fills the record for a top-level account: ParId 0, an empty ParName and ARole 1, in
            // contrast to the ARole 2 plus parent id that WeiboLoginManager gives child accounts.
            try
            {
                // This null check lets a caller pass a null reference and receive a new record
                // through ref.
                if (c == null)
                {
                    c = new V3.ResAccList();
                }
                // The token is computed from AccountName, not LoginName, together with the
                // password. If the password is empty, whatever GetToken_XL returns for it is
                // stored unchanged.
                c.AToken = Jw.SDK.Sogou.TokenLibrary.GetToken_XL(b.AccountName, b.LoginPassword);
                c.Aid = b.AccountId;
                c.AName = b.AccountName;
                c.LName = b.LoginName;
                c.ParId = 0;
                c.ParName = "";
                c.Plat = Jw.Common.EPlatform.Sogou;
                c.ARole = 1;
                c.Proid = Jw.Common.ClientInfoConstant.PROID;
                c.LPwd = b.LoginPassword;
            }
            catch (Exception ed)
            {
                // Errors are only logged, so fields assigned after the failing line keep their
                // previous values.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("转换登录结果发生异常", ed);
            }
        }

        /// <summary>
        /// 在后台保存搜狗登录信息
        /// </summary>
        private static void SaveLogonInBackground(V3.MLoginAccountResponse aLoginData)
        {
            // The try only catches exceptions thrown while handing the work to
            // ThreadWorkHelper.Pool. Exceptions raised inside the queued lambda happen later, on
            // the pool.
            try
            {
                ThreadWorkHelper.Pool(
                    () =>
                    {
                        // Values are read from aLoginData inside the lambda, so they reflect the
                        // response object at the time the pool runs the work.
                        long uid = aLoginData.AccountId;
                        // Falls back to the account name when LoginName is null or empty, the same
                        // rule used for LName in Account.Add.
                        string ln = !string.IsNullOrEmpty(aLoginData.LoginName) ? aLoginData.LoginName : aLoginData.AccountName;
                        string pwd = aLoginData.LoginPassword;
                        Jw.SDK.Ellanix.AccService.SetSogouLogonRequest _login = new Jw.SDK.Ellanix.AccService.SetSogouLogonRequest();
                        _login.uid = uid;
                        _login.ln = ln;
                        _login.pwd = pwd;
                        // With a null or empty password, nothing is sent, so accounts without a
                        // password never reach SetLogonSogou.
                        if (!string.IsNullOrEmpty(pwd))
                        {
                            Jw.SDK.Ellanix.Account.SetLogonSogou(_login);
                        }
                    },
                    "进入我的计划页面时登录失败"
                    );

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("进入我的计划页面时登录失败", ex);
            }
        }
        #endregion
    }
}
