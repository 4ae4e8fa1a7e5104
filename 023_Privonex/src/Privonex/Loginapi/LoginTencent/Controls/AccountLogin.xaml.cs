/*
 * Drives a Tencent OAuth sign-in from a WPF control. SetLoginInf takes the account request and
 * hooks the login window's Closing event. The Login button clones the request and starts a
 * background thread. That thread opens the authorisation page in the browser and polls for a token
 * under a per-attempt session key. With a token, LoginSucess loads the advertiser accounts and
 * runs the request's optional callback, then stores the result through LoginWindowHelper and
 * closes the window. Closing the window instead marks the request silent, which the poll reports
 * as a user cancel.
 */
using App.Dispatch;
using App.Logging;
using Jw.Common;
using Privonex.Loginapi.Controls.Windows;
using Privonex.Loginapi.LoginTencent.Model;
using Privonex.Loginapi.LoginTencent.TencentApi;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Controls;
using TencentLogin;

namespace Privonex.Loginapi.LoginTencent.Controls
{
    /// <summary>
    /// AccountLogin.xaml 的交互逻辑
    /// </summary>
    public partial class AccountLogin : UserControl
    {
        /// <summary>
        /// Request for the current attempt; replaced by a clone on every Login click and read by
        /// the Closing handler.
        /// </summary>
        MLoginTencentAccountReq LoginAccountReq;
        /// <summary>
        /// Holds the URI that is also used as the session key for polling; GetApiLoginToken
        /// regenerates it for each attempt.
        /// </summary>
        string ApiRequestUri = string.Empty;
        /// <summary>
        /// 为true表示正在请求。
        /// </summary>
        bool ApiRequestFlag = false;
        /// <summary>
        /// Only the two button handlers are wired here; the window's Closing handler is attached
        /// later, in SetLoginInf.
        /// </summary>
        public AccountLogin()
        {
            this.ApiRequestUri = "";
            InitializeComponent();
            Button_Login.Click += Button_Login_Click;
            Button_Cancel_Login.Click += Button_Cancel_Login_Click;
        }

        /// <summary>
        /// 主窗体调用此方法
        /// </summary>
        public void SetLoginInf(MLoginTencentAccountReq req)
        {
            LoginAccountReq = req;
            // The field is assigned before this check, so a null request also leaves later Login
            // clicks showing the same message.
            if (req == null)
            {
                this.ShowMeg(MyResource.FrmC);
                return;
            }
            if (req.AccRole == EAccRole.Agent)
            {
                // Agent logins get an extra path segment before the lowercased GUID. The URI is
                // built here and rebuilt the same way for every sign-in attempt.
                this.ApiRequestUri = ApiConfig.SecondSettingText + MyResource.AgentLogin_Tencent + MyGuid.NewGuid().ToLower();
            }
            else
            {
                this.ApiRequestUri = ApiConfig.SecondSettingText + MyGuid.NewGuid().ToLower();
            }
            
            // The Closing handler is attached only if a login form exists when this runs.
            if(LoginWindowHelper.LoginForm != null)
            {
                LoginWindowHelper.LoginForm.Closing += MainWindow_Closing;
            }
        }

        private void Button_Login_Click(object d, System.Windows.RoutedEventArgs e)
        {
            ShowMeg("");
            if (LoginAccountReq == null)
            {
                this.ShowMeg(MyResource.FrmC);
                return;
            }
            // Each attempt works on its own clone, so the Closing handler marks the request that
            // the newly started poll is reading. SetSilentLogin(false) clears a silent flag that
            // an earlier close may have set.
            LoginAccountReq = LoginAccountReq.Clone();
            LoginAccountReq.SetSilentLogin(false);
            Button_Login.IsEnabled = false;
            Button_Login.Content = MyResource.Logining;

            ApiRequestFlag = true;
            // A background thread does not keep the process alive if the window goes away while
            // polling.
            Thread LoginThread = new Thread(new ParameterizedThreadStart(ThreadStart)) { IsBackground = true };
            LoginThread.Start(LoginAccountReq);
        }

        /// <summary>
        /// 线程循环 启动登录浏览器 获取码证书
        /// </summary>
        /// <param name="d"></param>
        private void ThreadStart(object d)
        {
            try
            {
                // This LocalFailed value is overwritten with ServerFailed before it is used.
                ELoginApiStatus LoginApiStatus = ELoginApiStatus.LocalFailed; // 非常规登录的状态
                LoginApiResult<MLoginTencentAccountRsp> LoginApiResult = new LoginApiResult<MLoginTencentAccountRsp>();
                MLoginTencentAccountReq LoginAccountReq = d as MLoginTencentAccountReq;
                // On failure, the stored result carries code -1 and msg as its description.
                long code = -1;
                string msg = MyResource.Login_UnfinishIedErr;//需要进行微信扫码登录，如果不登录 代理商账户和广告主账户 都不能进行登录
                // 获取授权码 和生成后台token
                LoginApiStatus = ELoginApiStatus.ServerFailed;//需要进行微信扫码登录，如果不登录 代理商账户和广告主账户 都不能进行登录
                MTencentOauthTokenRsp AccountInf = null;
                //获取 授权Code和 认证token
                EUserLoginStatus userLoginStatus = GetApiLoginToken(LoginAccountReq, out AccountInf);
                // Success finishes the attempt inside LoginSucess. Fail stores a ServerFailed
                // result. Any other status, such as UserCancel after the window closes, returns
                // without storing anything.
                if (userLoginStatus == EUserLoginStatus.Success)
                {
                    LoginSucess(AccountInf, LoginAccountReq);
                    return;
                }
                else if (userLoginStatus == EUserLoginStatus.Fail)
                {
                    this.ShowMeg(msg);
                    Logger.Log.Error("登录失败，直接抛出异常  错误信息：" + msg);
                }
                else
                {
                    return;
                }
                LoginApiResult.body = null;
                LoginApiResult.status = LoginApiStatus;
                LoginApiResult.code = code;
                LoginApiResult.Description = msg;

                LoginWindowHelper.StoreLoginResult(LoginApiResult);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("登录失败，抛出异常", ex);
                this.ShowMeg(MyResource.Login_ThrowED);
            }
            finally
            {
                // The finally block always runs, including after the early returns. The button is
                // reset through Dispatcher.Invoke because this code runs on the worker thread.
                ApiRequestFlag = false;
                this.Dispatcher.Invoke(() => { SetLoginButtonNullContent(); });
            }
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void Button_Cancel_Login_Click(object d, System.Windows.RoutedEventArgs e)
        {
            LoginWindowHelper.Close();
        }

        /// <summary>
        ///手动关闭窗体，取消后台定时器访问。
        /// </summary>
        private void MainWindow_Closing(object d, CancelEventArgs e)
        {
            // Does nothing if the window closes before a request is set. Otherwise it raises the
            // flag that ends GetAccessToken's loop.
            if (LoginAccountReq == null)
            {
                return;
            }
            LoginAccountReq.SetSilentLogin(true);
        }

        /// <summary>
        /// 生成API认证的Token和获取授权码。 
       // 流程 1. 获取 code授权码     2. 通过授权请求访问  3.获取 认证Token返回结果
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private EUserLoginStatus GetApiLoginToken(MLoginTencentAccountReq d, out MTencentOauthTokenRsp mTencentOauthTokenRsp)
        {
            string appId = ApiConfig.ThirdSettingText;
            string defaultRedirectUri = ApiConfig.FifthSettingText;
            // A new GUID is generated each time, so a second attempt polls under a fresh session
            // key rather than the one a previous sign-in used.
            this.ApiRequestUri = ApiConfig.SecondSettingText + (d.AccRole == EAccRole.Agent ? MyResource.AgentLogin_Tencent : "") + MyGuid.NewGuid().ToLower();
            // Opens the OAuth page in the default browser, with the app id, redirect URI and
            // request URI filled into the template.
            System.Diagnostics.Process.Start(
                string.Format(TencentApiConstants.oauth_uri, appId, defaultRedirectUri, this.ApiRequestUri));
            // 参数会顶号 顶号后 再次请求 需要重新生成新的参数。
            d.SetSessionKey(this.ApiRequestUri);

            // Blocks this worker thread until GetAccessToken returns. A null result here becomes
            // Fail.
            mTencentOauthTokenRsp = GetAccessToken(d);
            if (mTencentOauthTokenRsp == null)
            {
                return EUserLoginStatus.Fail;
            }
            return mTencentOauthTokenRsp.login_status;
        }

        private void LoginSucess(MTencentOauthTokenRsp AccountInf, MLoginTencentAccountReq d)
        {
            // This status is replaced below: Sucessed when the advertiser list loads, NoLimit when
            // the call does not succeed or has no data.
            ELoginApiStatus LoginApiStatus = ELoginApiStatus.LocalFailed; // 非常规登录的状态
            LoginApiResult<MLoginTencentAccountRsp> LoginApiResult = new LoginApiResult<MLoginTencentAccountRsp>();
            MLoginTencentAccountRsp LoginIedAccountInfo = new MLoginTencentAccountRsp()
            {
                access_token = AccountInf.access_token,
                account_id = AccountInf.account_id,
                account_uin = AccountInf.account_uin,
                error = AccountInf.error,
                error_code = AccountInf.error_code,
                IsRelogin = d.IsRelogin,
            };
          
            // Agent accounts list their advertisers by token alone. Other roles query by
            // account_id and token.
            if (d.AccRole == EAccRole.Agent)
            {
                LoginIedAccountInfo.ChildrenAccounts = new List<AccountAdvertiserItem>();
                ApiResult<AccountAdvertiser_getRsp> Result = TencentApiClient.GetAdvertisersByToken(AccountInf.access_token);
                if (Result.status == TencentEnums.LoginTencentStatus.Sucessed && Result.data != null && Result.data != null)
                {
                    if (Result.code != 0)
                    {
                        // Two specific codes map to fixed messages, and any other non-zero code
                        // shows the code and message. In each case the method returns without
                        // storing a result or closing the window.
                        switch (Result.code)
                        {
                            case 31009:
                                LoginApiResult.status = ELoginApiStatus.LocalFailed;
                                this.ShowMeg(MyResource.Login_Auth_FInFAH);
                                break;
                            case 39256:
                                LoginApiResult.status = ELoginApiStatus.LocalFailed;
                                this.ShowMeg(MyResource.Login_Auth_AdverZeroErr);
                                break;
                            default:
                                LoginApiResult.status = ELoginApiStatus.LocalFailed;
                                this.ShowMeg(string.Format(MyResource.Login_Auth_AdverErr, Result.code, Result.message));
                                break;
                        }
                        return;
                    }
                    // Every advertiser item is copied into ChildrenAccounts.
                    for (int i = 0; i < Result.data.list.Count; i++)
                    {
                        LoginIedAccountInfo.ChildrenAccounts.Add(Result.data.list[i]);
                    }
                    LoginApiStatus = ELoginApiStatus.Sucessed;
                }
                else
                {
                    // The login still goes ahead, with an empty ChildrenAccounts list.
                    LoginApiStatus = ELoginApiStatus.NoLimit;
                }
            }
            else
            {//可以有非关联账户
                LoginIedAccountInfo.ChildrenAccounts = new List<AccountAdvertiserItem>();
                ApiResult<AccountAdvertiser_getRsp> ApiResult = TencentApiClient.GetAdvertisersByAccount(AccountInf.account_id, AccountInf.access_token);
                if (ApiResult.status == TencentEnums.LoginTencentStatus.Sucessed && ApiResult.data != null && ApiResult.data != null)
                {
                    if (ApiResult.code != 0)
                    {
                        switch (ApiResult.code)
                        {
                            case 31009:
                                LoginApiResult.status = ELoginApiStatus.LocalFailed;
                                this.ShowMeg(MyResource.Login_Auth_FInFAH);
                                break;
                            case 39256:
                                LoginApiResult.status = ELoginApiStatus.LocalFailed;
                                this.ShowMeg(MyResource.Login_Auth_AdverZeroErr);
                                break;
                            default:
                                LoginApiResult.status = ELoginApiStatus.LocalFailed;
                                this.ShowMeg(string.Format(MyResource.Login_Auth_AdverErr, ApiResult.code, ApiResult.message));
                                break;
                        }
                        return;
                    }
                    for (int i = 0; i < ApiResult.data.list.Count; i++)
                    {
                        LoginIedAccountInfo.ChildrenAccounts.Add(ApiResult.data.list[i]);
                    }
                    LoginApiStatus = ELoginApiStatus.Sucessed;
                }
                else
                {
                    LoginApiStatus = ELoginApiStatus.NoLimit;
                }
            }

            LoginApiResult.body = LoginIedAccountInfo;
            LoginApiResult.status = LoginApiStatus;
            // The login form is attached to the account info before it is handed to the callback.
            LoginIedAccountInfo.Owner = LoginWindowHelper.LoginForm;

            if (d.LoginedCallback != null)
            {
                // A null callback result is treated as acceptance. A non-null result with any
                // status other than Sucessed aborts the login and shows its description.
                LoginApiResult lar = d.LoginedCallback(LoginIedAccountInfo);
                if (lar != null)
                {
                    if (lar.status != ELoginApiStatus.Sucessed)
                    {
                        LoginApiStatus = ELoginApiStatus.LoginCallFailed;
                        LoginApiResult.status = LoginApiStatus;
                        this.ShowMeg(lar.Description);
                        return;
                    }
                }
            }
            LoginWindowHelper.StoreLoginResult(LoginApiResult);

            // Closing is posted through the dispatcher with a delay of 0, after the result has
            // been stored.
            DispatcherInvoker.InvokeTimed(this, () =>
            {
                LoginWindowHelper.Close();
            }, "", 0);
        }

        /// <summary>
        /// 显示消息。
        /// </summary>
        private void ShowMeg(string msg)
        {
            // Routed through DispatcherInvoker, so the worker thread can call it safely.
            DispatcherInvoker.InvokeOrRunTimedNoPriority(this, () => { Label_Error.Content = msg; }, "", 0);
        }

        /// <summary>
        /// 扫码认证AccessToken
        /// 主要方法
        /// </summary>
        /// <param name="d"></param>
        private MTencentOauthTokenRsp GetAccessToken(MLoginTencentAccountReq d)
        {
            // Returning null here is mapped to Fail by GetApiLoginToken.
            if (d == null)
            {
                return null;
            }
            try
            {
                // 轮询，直到获取到token或窗体关闭
                while (true)
                {
                    // Polls every 200 ms until a token arrives or the window is closed.
                    Thread.Sleep(200);
                    // The session key was set to ApiRequestUri just before polling began.
                    MTencentOauthTokenRsp tencentOauthTokenRsp = TencentApiClient.GetOauthToken(d.GetSessionKey());
                    //code验证 检测
                    if (tencentOauthTokenRsp == null && !d.GetSilentLogin())
                    {
                        continue;
                    }
                    else
                    {
                       
                        // Returned only when a token is present and the window was not closed. A
                        // response without a token keeps the polling going.
                        if (tencentOauthTokenRsp != null && !string.IsNullOrEmpty(tencentOauthTokenRsp.access_token) && !d.GetSilentLogin())
                        {
                            return tencentOauthTokenRsp;
                        }
                        else
                        {
                            // The silent flag is set only by the window's Closing handler, so this
                            // branch is the cancel path.
                            if (d.GetSilentLogin())
                            {
                                return new MTencentOauthTokenRsp()
                                {
                                    login_status = EUserLoginStatus.UserCancel,
                                };
                            }
                            else
                            {
                                continue;
                            }
                        } 
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error(MyResource.AcquireAccessToKenError, ex);
            }

            // Reached after an exception, reporting Fail.
            return new MTencentOauthTokenRsp()
            {
                login_status = EUserLoginStatus.Fail,
            };
        }

        /// <summary>
        /// Restores the Login button that Button_Login_Click disabled and relabelled. Called
        /// through the dispatcher from ThreadStart's finally block.
        /// </summary>
        private void SetLoginButtonNullContent()
        {
            Button_Login.IsEnabled = true;
            Button_Login.Content = MyResource.Login;
        }
    }
}
