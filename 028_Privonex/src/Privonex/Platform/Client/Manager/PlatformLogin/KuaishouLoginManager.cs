using Jw.Common;
using Jw.Control.Extensions;
using Jw.Control.Mapping;
using Jw.Login.V3;
using Jw.SDK.Ellanix;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models;
using System;
using System.Windows;

namespace Privonex.Platform.Client.Manager.PlatformLogin
{
    /// <summary>
    /// Kuaishou supports only the operator login here; the account is registered with the server
    /// before local state is touched.
    /// </summary>
    public class KuaishouLoginManager
    {
        #region 运营端登录

        /// <summary>
        /// 手动登录
        /// </summary>
        /// <returns></returns>
        internal static LoginResult<MLoginAccountResponse> KuaishouLogin(Window aOwner, string aUserName)
        {
            LoginResult<MLoginAccountResponse> ltmp_Result = new LoginResult<MLoginAccountResponse>();
            try
            {
                string ltmp_OauthUrl = string.Empty;
                // Without public settings the OAuth URL stays empty and the request is sent with
                // it empty.
                if (AppManager.PublicSettings != null)
                {
                    ltmp_OauthUrl = AppManager.PublicSettings.callurl;
                }
                ltmp_Result = Jw.Login.V3.Login.KuaishouShow(new MLoginAccountRequest()
                {
                    LoginName = aUserName,
                    LoginPassword = string.Empty,
                    AccRole = ELogonAccountRole.Agent,
                    IsReLogin = false,
                    OauthUrl = ltmp_OauthUrl,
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
        /// <param name="aLogonData">用户登录返回的结果</param>
        /// <returns>登录后的处理结果</returns>
        private static LoginResult ClientLoginedCallback(MLoginAccountResponse aLogonData)
        {
            try
            {
                if (aLogonData == null)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[登录后回调】返回结果为null");
                    return new LoginResult() { status = ELoginStatus.fail };
                }
                // Has no body, so no login details are saved for this platform.
                SetTxLogonRequest(aLogonData);
                Account.MAccAdd aAddInfo = new Account.MAccAdd();
                aAddInfo.Aid = aLogonData.AccountId;
                aAddInfo.AName = aLogonData.AccountName;
                // Same fallback as the stored login name: an empty login name is replaced with the
                // account name.
                if (!string.IsNullOrEmpty(aLogonData.LoginName))
                {
                    aAddInfo.LName = aLogonData.LoginName;
                }
                else
                {
                    aAddInfo.LName = aLogonData.AccountName;
                }
                aAddInfo.Plat = Jw.Common.EPlatform.Kuaishou;
                aAddInfo.Proid = ManageDevice.GetDevKey();
                aAddInfo.LPwd = aLogonData.LoginPassword;
                // Registration with the server must succeed first; on failure no page, token or
                // list is changed and the server's first error message and code are passed back.
                Result result = AccountProxy.Add(aAddInfo);
                if (result.status != ResutStatus.success)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("快手-[登录后回调】新增用户使】用户到结果,失败：" + MyJson.SerializeObject(result, ""));
                    return new LoginResult() { status = ELoginStatus.error, des = result.GetFirstErroMsg(), code = result.head.s };
                }
                //加入内存集合
                ResAccList entity = new ResAccList();
                SetResAcc(aLogonData, ref entity);
                ResAccManager.CalculatAccMapping(entity);
                //创建页面，激活插件
                foreach (var ltmp_Page in PageRulesManager.GetLogonPages())
                {
                    PageEventManager.Instance.PageAccountLogined(ltmp_Page.Unique, entity);
                }
                // Uses the token from the login response directly rather than from the entry; both
                // are set from the same field.
                AccSelectManager.AddAccToken(entity.Aid, aLogonData.AccessToken);
                AccSelectManager.SetAccSelected(entity.Aid, true);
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

        #region  设置账户密码
        /// <summary>
        /// 设置账户密码
        /// </summary>
        /// <param name="b"></param>
        private static void SetTxLogonRequest(MLoginAccountResponse b)
        {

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
                // Parent id 0 and role 1 mark this as a top-level operator account.
                c.ParId = 0;
                c.ParName = "";
                c.Plat = EPlatform.Kuaishou;
                c.ARole = 1;
                c.Proid = ManageDevice.GetDevKey();
                c.LPwd = b.LoginPassword;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【保存账户信息】", ex);
            }
        }
        #endregion
    }
}
