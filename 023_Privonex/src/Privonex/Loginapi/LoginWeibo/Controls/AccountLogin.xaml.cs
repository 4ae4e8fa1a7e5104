/*
 * A login panel that signs a user in through browser authorization and then polls for the issued
 * token. SetLoginInf stores the request and hooks the host window's Closing event, which marks the
 * request as cancelled. The login button clones the request and starts DoLogin on a background
 * thread. DoLogin opens the browser with a per-attempt code and polls GetToken with that code. On
 * success LoginSucess builds the response, fetches an agent's advertisers page by page, runs the
 * caller's callback, and then reports the result to WeiboLoginBridge and closes the window.
 */
using App.Dispatch;
using App.Logging;
using Privonex.Loginapi.LoginWeibo.Model;
using Privonex.Loginapi.LoginWeibo.WeiboApi;
using static Privonex.Loginapi.LoginWeibo.WeiboApi.Account;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using Jw.Common;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using WeiboAuthorization;
using WeiboLogin;

namespace Privonex.Loginapi.LoginWeibo.Controls
{
    /// <summary>
    /// AccountLogin.xaml 的交互逻辑
    /// </summary>
    public partial class AccountLogin : UserControl
    {
        public AccountLogin()
        {
            InitializeComponent();

            this.Button_Login.Click += this.Button_Login_Click;
            this.Button_Cancel_Login.Click += Button_Cancel_Login_Click;

        }

        /// <summary>
        /// The request for the current attempt; a null value makes the login button show only an
        /// error. The Closing handler flags whichever object this field holds at that moment.
        /// </summary>
        private MLoginWeiboAccountReq _LoginData = null;
        public void SetLoginInf(MLoginWeiboAccountReq req)
        {
            _LoginData = req;
            if (req == null)
            {
                this.SetError("未知错误");
                return;
            }

            var window = WeiboLoginBridge.LoginForm;
            // If no login form exists yet, closing the window is never turned into a cancellation
            // flag for this control.
            if (window!=null) window.Closing += Window_Closing;
        }

        private void Button_Login_Click(object d, RoutedEventArgs e)
        {
            this.SetError("");
            if (this._LoginData == null)
            {
                this.SetError("未知错误");
                return;
            }

            // Each attempt works on its own copy with the flag cleared, so a cancel from an
            // earlier attempt does not carry over. Because the field now points at the copy, a
            // later Window_Closing flags exactly the object the worker thread is polling.
            this._LoginData = this._LoginData.Clone();
            this._LoginData.SetExtraFlag(false);
            this.Button_Login.IsEnabled = false;
            this.Button_Login.Content = "稍等...";
            _LogingFlag = true;
            // The thread runs in the background, so a pending poll does not keep the process alive
            // after the UI exits.
            Thread t = new Thread(new ParameterizedThreadStart(this.DoLogin)) { IsBackground = true };
            t.Start(this._LoginData);
        }

        private void DoLogin(object d)
        {
            try
            {
                ELoginApiStatus status = ELoginApiStatus.LocalFailed;
                LoginApiResult<MLoginWeiboAccountRsp> loginRet = new LoginApiResult<MLoginWeiboAccountRsp>();
                var data = d as MLoginWeiboAccountReq;
                if (data.AccRole == EAccRole.Agent)
                {
                    // DoLogin runs on the worker thread, so button changes have to be marshalled
                    // to the control's dispatcher.
                    this.Dispatcher.Invoke((Action)(() =>
                    {
                        this.Button_Login.Content = "正在获取代理商下面的广告主...";
                    }));
                }
                long code = -1;
                string des = "登录失败，请稍后再试";
                status = ELoginApiStatus.ServerFailed;
                MWeiboOauthTokenRsp rsp = null;
                // Only Fail reaches the failure report below. Success reports inside LoginSucess,
                // and any other status (such as UserCancel) returns without reporting a result.
                EUserLoginStatus ret = this.StartLoginAndGetToken(data, out rsp);
                if (ret == EUserLoginStatus.Success)
                {
                    this.LoginSucess(rsp, data);
                    return;
                }
                else if (ret == EUserLoginStatus.Fail)
                {
                    this.SetError(des);
                    Logger.Log.Error($"登录失败 {des}");
                }
                else
                {
                    return;
                }
                loginRet.body = null;
                loginRet.status = status;
                loginRet.code = code;
                loginRet.Description = des;
                WeiboLoginBridge.SetLoginResult(loginRet);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("在登录过程中发生错误", ex);
                this.SetError("操作失败");
            }
            finally
            {
                _LogingFlag = false;
                // The finally block runs on every path, including the early returns, so the button
                // is always re-enabled with its original caption.
                this.Dispatcher.Invoke((Action)(() =>
                {
                    this.Button_Login.IsEnabled = true;
                    this.Button_Login.Content = "授权验证";
                }));
            }
        }

        private void Button_Cancel_Login_Click(object d, RoutedEventArgs e)
        {
            WeiboLoginBridge.Close();
        }

        private bool _LogingFlag = false;
        private void Window_Closing(object d, System.ComponentModel.CancelEventArgs e)
        {
            if (this._LoginData == null)
            {
                return;
            }

            this._LoginData.SetExtraFlag(true);
        }




        private EUserLoginStatus StartLoginAndGetToken(MLoginWeiboAccountReq d, out MWeiboOauthTokenRsp e)
        {
            // Builds a fresh code for each attempt: a fixed local prefix plus a GUID with its
            // dashes removed and lowercased (32 hex characters). The same string is stored on the
            // request so that GetToken can poll for it.
            string code = @"http://localhost/sem/" + Guid.NewGuid().ToString().Replace("-", "").ToLower();
            Process.Start(AuthorizeUrlBuilder.BuildAuthorizeUrl(code, "", "", ""));
            d.SetExtraInfo(code);
            e = GetToken(d);
            if (e == null)
            {
                return EUserLoginStatus.Fail;
            }
            return e.login_status;
        }

        private void LoginSucess(MWeiboOauthTokenRsp d, MLoginWeiboAccountReq e)
        {
            ELoginApiStatus status = ELoginApiStatus.LocalFailed;
            LoginApiResult<MLoginWeiboAccountRsp> loginRet = new LoginApiResult<MLoginWeiboAccountRsp>();
            MLoginWeiboAccountRsp body = new MLoginWeiboAccountRsp()
            {
                access_token = d.access_token,
                advertiser_id = d.advertiser_id,
                advertiser_name = d.advertiser_name,
                refresh_token = d.refresh_token,
                IsRelogin = e.IsRelogin,
            };
            // Only agent accounts get the advertiser list, and it is fetched with the new access
            // token before the callback sees the body.
            if (e.AccRole == EAccRole.Agent)
            {
                body.Advertisers = GetAgentAccList(d.access_token);
            }
            status = ELoginApiStatus.Sucessed;
            loginRet.body = body;
            loginRet.status = status;
            body.Owner = WeiboLoginBridge.LoginForm;
            if (e.LoginedCallback != null)
            {
                var initRet = e.LoginedCallback(body);
                // A null return from the callback counts as success. A non-successful one shows
                // its description and returns without reporting or closing, so the user stays on
                // the form.
                if (initRet != null && initRet.status != ELoginApiStatus.Sucessed)
                {
                    status = ELoginApiStatus.LoginCallFailed;
                    loginRet.status = status;
                    this.SetError(initRet.Description);
                    return;
                }
            }
            WeiboLoginBridge.SetLoginResult(loginRet);
            // Closing goes through DispatcherInvoker with this control, because this method runs
            // on the worker thread.
            DispatcherInvoker.InvokeTimed(this, () => WeiboLoginBridge.Close(), "", 0);
        }

        private void SetError(string msg)
        {
            // SetError is called both from the UI thread (the click handler) and from the worker
            // thread, so the label update goes through DispatcherInvoker instead of touching the
            // label directly.
            DispatcherInvoker.InvokeOrRunTimedNoPriority(this, () =>
            {
                this.Label_Error.Content = msg;
            }, "", 0);
        }

        /// <summary>
        /// Makes up to five one-second-spaced polls. The first non-empty reply decides the outcome:
        /// a token with no cancel flag is returned, and a set cancel flag yields UserCancel. Any
        /// other reply is logged and gives null, which the caller turns into Fail. Five empty
        /// replies or an exception give Fail.
        /// </summary>
        private MWeiboOauthTokenRsp GetToken(MLoginWeiboAccountReq d)
        {
            if (d == null)
            {
                return null;
            }
            try
            {
                for (int n = 0; n < 5; n++)
                {
                    Thread.Sleep(1000);
                    string body = DoHtmlByCode_Post(d.GetExtraInfo());
                    if (!string.IsNullOrEmpty(body))
                    {
                        var obj = MyJson.Deserialize<MWeiboOauthTokenRsp>(body);
                        if (obj != null && !string.IsNullOrEmpty(obj.access_token) && d.GetExtraFlag() == false)
                        {
                            return obj;
                        }
                        if (d.GetExtraFlag())
                        {
                            return new MWeiboOauthTokenRsp() { login_status = EUserLoginStatus.UserCancel };
                        }
                        Logger.Log.Error("GetToken " + body);
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("取得验证码，保存本地异常", ex);
            }
            return new MWeiboOauthTokenRsp() { login_status = EUserLoginStatus.Fail };
        }

        private string DoHtmlByCode_Post(string d)
        {
            // Polls by appending the stored code to the endpoint as a GET. Any non-success state
            // becomes an empty string, which the caller treats as "no answer yet".
            RequestResult re = HttpRequestBase.HttpWebRequestHtml(new RequestParament(string.Format(AuthorizeUrlBuilder.AuthorizeEndpoint + "{0}", d), RequestMethod.GET));
            if (re.State == EWebStatus.Success)
            {
                return re.Html;
            }
            return string.Empty;
        }

        /// <summary>
        /// Collects the advertisers across pages. The first request omits the page number, and the
        /// page it reports sets where the loop starts. For example, if the first reply reports page
        /// 0 and page_total 3, pages 1 and 2 are requested next. Pages that fail are skipped. An
        /// exception returns whatever was gathered so far, and a failed first request returns an
        /// empty list.
        /// </summary>
        public static List<AdvertiserItem> GetAgentAccList(string access_token)
        {
            List<AdvertiserItem> accs = new List<AdvertiserItem>();
            try
            {
                Return<Managelist.Data> ret = Managelist.Get(access_token, new Managelist.Model
                {
                    status = 2
                });
                if (ret.Status == EStatus.Success && ret.Data != null && ret.Data.list != null)
                {
                    foreach (var item in ret.Data.list)
                    {
                        accs.Add(item);
                    }

                    int page = ret.Data.page + 1;
                    int total_page = ret.Data.page_total;
                    for (; page < total_page; page++)
                    {
                        ret = Managelist.Get(access_token, new Managelist.Model
                        {
                            status = 2,
                            page = page
                        });
                        if (ret.Status == EStatus.Success && ret.Data != null && ret.Data.list != null)
                        {
                            foreach (var item in ret.Data.list)
                            {
                                accs.Add(item);
                            }
                        }
                        // Waits 100 ms between page requests so they are not sent back to back.
                        Thread.Sleep(100);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("获取代理商下的账户", ex);
            }
            return accs;
        }

    }
}
