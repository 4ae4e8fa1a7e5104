/*
 * Signs a user into a Baidu account through a login dialog, then, in the dialog's callback,
 * registers the returned account with the multi-account service, builds a local account record,
 * attaches it to every supported page, caches the credentials and refreshes two account lists.
 * ClientLogin builds the request and passes DoLogined as the callback. DoLogined first hands a
 * second logon to ThreadWorkHelper.Pool through DoLoginAgain, then continues with saving. The
 * login name falls back to the account name when it is empty. Exceptions are logged and turned
 * into failure results instead of being rethrown.
 */
using Jw.Common;
using Jw.Login.V3;
using Jw.SDK.Ellanix;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Page;
using Privonex.Platform.Client.Manager;
using Login.BaiduSession;
using System;
using System.Windows;
using System.Runtime.CompilerServices;

namespace Privonex.Platform.Client.Manager.PlatformLogin
{
    public class BaiduLoginManager
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static LoginResult<MLoginAccountResponse> ClientLogin(Window aOwner, string aUserName)
        {
            LoginResult<MLoginAccountResponse> resultLogin = new LoginResult<MLoginAccountResponse>();

            try
            {
                MLoginAccountRequest reqInfo = new MLoginAccountRequest();
                // The shared BaiduTokenManager token is read when the request is built;
                // SetLocalAccount later copies the same static token into the local record.
                reqInfo.AccessToken = BaiduTokenManager.BaiduToken;
                reqInfo.AccRole = ELogonAccountRole.Ad;
                reqInfo.CanChangeAccount = true;
                reqInfo.IsReLogin = false;
                reqInfo.LoginName = aUserName;
                // The request carries a blank password, so only the login name comes from the
                // caller.
                reqInfo.LoginPassword = "";
                // Every response the dialog produces is routed through DoLogined, which performs
                // all post-login saving.
                reqInfo.LoginedCallback = b => { return DoLogined(b); };

                // The dialog's result is returned as is, and null is passed as the second
                // argument.
                return Jw.Login.V3.Login.BaiduShow(reqInfo, null);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("百度登录管理器,百度客户端登录异常",ex);
                // Failures while building the request or showing the dialog become a Fail result
                // with a description.
                return new LoginResult<MLoginAccountResponse>() { status = ELoginStatus.Fail, des = "百度客户端登录异常" };
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static LoginResult DoLogined(MLoginAccountResponse b)
        {
            try
            {
                if (b == null)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("百度登录管理器-登陆后处理,数据返回空");
                    // A null response yields Fail with no description and skips every later step,
                    // including the second logon.
                    return new LoginResult() { status = ELoginStatus.Fail };
                }
                DoLoginAgain(b);//再登录处理

                var pMessageRequest = new Jw.SDK.Ellanix.Account.MAccAdd();
                pMessageRequest.Aid = b.AccountId;
                // Example: LoginName "" and AccountName "acc1" gives LName "acc1", while AName is
                // always AccountName.
                string temp = "";
                if (!string.IsNullOrEmpty(b.LoginName))
                {
                    temp = b.LoginName;
                }
                else
                {
                    temp = b.AccountName;
                }
                pMessageRequest.AName = b.AccountName;
                pMessageRequest.LName = temp;
                pMessageRequest.Plat = EPlatform.Baidu;
                pMessageRequest.Proid = AccountProxyHelper.GetProjectId();
                pMessageRequest.LPwd = b.LoginPassword;
                var resulty = MultipleLogonAccountManager.AddAccount(pMessageRequest);

                // Any status other than OK stops here as TokenInvalid, carrying the first error
                // message and header code s. No local record, page entry or cache entry is
                // created.
                if (resulty.status != Jw.SDK.Ellanix.ResutStatus.OK)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("百度登录管理器-登陆后处理,保存账户数据异常" + Jw.Common.MyJson.SerializeObject(resulty));
                    return new LoginResult() { status = ELoginStatus.TokenInvalid, des = resulty.GetFirstErroMsg(), code = resulty.head.s };
                }


                //1.生成本地数据：
                var localAccount = new ResAccList();
                // ref allows a null record to be replaced, but localAccount is already non-null
                // here, so it is filled in place. Errors inside are only logged, so a partly
                // filled record can still continue.
                SetLocalAccount(b, ref localAccount);
                var pages = PageRulesManager.GetSupportPages();
                // All supported pages share the same localAccount object, keyed by each rule's
                // Unique value.
                foreach (var pRule in pages)
                {
                    MTabPageManager.Instance.AddOrUpdateMPageInfo(pRule.Unique, localAccount);
                }

                // The cache key localAccount.Aid equals b.AccountId, which SetLocalAccount copied.
                BaiduLoginCache.StoreLogon(localAccount.Aid, new AccService.LogonBaiduResponse() { ln = b.LoginName, pwd = b.LoginPassword, uid = b.AccountId });
                BaiduLoginCache.SetAccountEnabled(localAccount, true);
                // Both lists are refreshed only after the cache stores the logon and enables the
                // account.
                MMainWindow.GetMain().UserListCtrl.ToRefresh(false, null, true);
                PageBaiduMediaAccControl.GetPageBaiduMediaAccControl().ToRefresh(false, null, true);

                return new LoginResult() { status = ELoginStatus.Succe };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("百度登录管理器-登陆后处理,处理流程异常", ex);
                return new LoginResult() { status = ELoginStatus.Fail, des = "百度客户端登录异常" };
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SetLocalAccount(MLoginAccountResponse b, ref ResAccList c)
        {
            try
            {
                if (c == null)
                {
                    c = new ResAccList();
                }
                c.AToken = BaiduTokenManager.BaiduToken;
                c.Aid = b.AccountId;
                c.AName = b.AccountName;
                c.LName = b.LoginName;
                // Parent id, parent name and role are fixed values for every Baidu account saved
                // this way.
                c.ParId = 0;
                c.ParName = "";
                c.Plat = EPlatform.Baidu;
                c.ARole = 1;
                c.Proid = AccountProxyHelper.GetProjectId();
                c.LPwd = b.LoginPassword;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("百度登录管理器-登陆后处理,保存账户数据异常", ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void DoLoginAgain(MLoginAccountResponse b)
        {
            try
            {
                // The lambda captures the response b and reads its fields only when it runs.
                ThreadWorkHelper.Pool(() =>
                {
                    var uid = b.AccountId;
                    String userName = "";
                    if (!string.IsNullOrEmpty(b.LoginName))
                    {
                        userName = b.LoginName;
                    }
                    else
                    {
                        userName = b.AccountName;
                    }
                    var pwd = b.LoginPassword;
                    AccService service = new AccService();
                    AccService.SetBaiduLogonRequest request = new AccService.SetBaiduLogonRequest()
                    {
                        uid = uid,
                        ln = userName,
                        pwd = pwd
                    };

                    // A null or empty password skips SetLogonBaidu, so no second logon is sent.
                    if (!string.IsNullOrEmpty(pwd))//临时解决密码没有留空问题。
                    {
                        Account.SetLogonBaidu(request);
                    }
                }, "DoLoginAgain");//再登录一次
            }
            catch (Exception ex)
            {
                // Only exceptions that come out of the ThreadWorkHelper.Pool call itself reach
                // this handler.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("百度登录管理器-登陆后处理,再登录处理,处理流程异常", ex);
            }
        }
    }
}
