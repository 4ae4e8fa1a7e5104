/*
 * Runs a browser-based authorization login for an advertising account inside a WPF control. A
 * click clones the request and starts a background thread. That thread opens the sign URL in the
 * default browser, then polls a server once a second with the redirect address until a token reply
 * arrives or the hosting window closes. Closing the window sets the request's SetIsAutoLogin flag,
 * which the poll loop reads to stop. On success, agent accounts get their child accounts loaded,
 * an optional callback vets the result, and the result goes to LoginWindowController before the
 * window closes.
 */
using Privonex.toutiaoapi.Api;
using App.Dispatch;
using App.Logging;
using Privonex.Loginapi.LoginTouTiao.Model;
using Privonex.Loginapi.LoginTouTiao.TouTiaoApi;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using LoginWindowHelpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serialization;
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using TouTiao.Config;
using TouTiaoAdvertisers;

namespace Privonex.Loginapi.LoginTouTiao.Controls
{
    /// <summary>
    /// AccountLogin.xaml 的交互逻辑
    /// </summary>
    public partial class AccountLogin : UserControl
    {
        /// <summary>
        /// The click handler swaps in a clone here, and both the worker thread and the window's
        /// Closing handler then use that same object; this is how a close reaches the poll loop.
        /// </summary>
        private MLoginTouTiaoAccountReq MReq;
        /// <summary>
        /// 是否正在登录
        /// </summary>
        private bool IsNowLogining;

        public AccountLogin()
        {
            InitializeComponent();

            this.Button_Login.Click += this.Button_Login_Click;
            this.Button_Cancel_Login.Click += Button_Cancel_Login_Click;
        }
        /// <summary>
        /// 设置登录信息
        /// </summary>
        /// <param name="req"></param>
        public void SetLoginInf(MLoginTouTiaoAccountReq req)
        {
            this.MReq = req;
            // A null request clears the error label and skips hooking the window's Closing event,
            // so a later click only clears the label again.
            if (req == null)
            {
                this.SetErrorShow("");
                return;
            }
            // Closing is hooked only when a login window exists; without it nothing sets the flag
            // that ends the poll loop.
            if (LoginWindowController.LoginWindow != null)
            {
                ((Window)LoginWindowController.LoginWindow).Closing += AccountLogin_Closing;
            }
        }
        /// <summary>
        /// 登录事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Login_Click(object sender, RoutedEventArgs e)
        {
            SetErrorShow("");
            if (this.MReq == null)
            {
                this.SetErrorShow("");
                return;
            }
            // Cloning first and then clearing the flag gives each attempt its own request, so a
            // flag left true by an earlier close does not end the new poll loop at once.
            this.MReq = this.MReq.Clone();
            this.MReq.SetIsAutoLogin(false);

            // The button stays disabled until the worker's finally block re-enables it, which
            // keeps a second click from starting a parallel poll.
            Button_Login.IsEnabled = false;
            Button_Login.Content = "正在登录，请稍等....";

            this.IsNowLogining = true;
            var thread = new Thread(this.LogingFunc);
            thread.IsBackground = true;
            // As a background thread, a poll still waiting does not keep the process alive after
            // exit.
            thread.Start(this.MReq);
        }
        /// <summary>
        /// 登录工作
        /// </summary>
        /// <param name="d"></param>
        private void LogingFunc(object d)
        {
            try
            {
                ELoginApiStatus status = ELoginApiStatus.LocalFailed;
                var res = new LoginApiResult<MLoginTouTiaoAccountRsp>();
                var req=d as MLoginTouTiaoAccountReq;
                var code = -1l;
                var msg = "";

                status = ELoginApiStatus.ServerFailed;

                MTouTiaoOauthTokenRsp accessPar = null;
                var loginStatus = this.NotifyOauthUrl(req, out accessPar);
                // On success, GetAccountInformation reports the result itself, so the shared
                // result below is skipped.
                if (loginStatus == EUserLoginStatus.Success)
                {
                    this.GetAccountInformation(accessPar, req);
                    return;
                }
                else if (loginStatus == EUserLoginStatus.Fail)
                {
                    SetErrorShow(msg);
                    Logger.Log.Error("授权失败:" + msg);
                }
                else
                {
                    // Any other status, such as UserCancel after the window closed, ends without
                    // reporting a result.
                    return;
                }
                res.body = null;
                res.status = status;
                res.code = code;
                res.Description = msg;
                LoginWindowController.SetLoginResult(res);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("【授权登录】出错", ex);
                SetErrorShow("账号未授权");
            }
            finally
            {
                this.IsNowLogining = false;
                // The finally block also runs after the early returns, and it runs on the worker
                // thread, so the button reset is marshalled through Dispatcher.Invoke.
                this.Dispatcher.Invoke(new Action(delegate
                {
                    Button_Login.IsEnabled = true;
                    Button_Login.Content = "授权登录";
                }));
            }
        }
        /// <summary>
        /// 窗口取消事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Cancel_Login_Click(object sender, RoutedEventArgs e)
        {
            LoginWindowController.Close();
        }
        /// <summary>
        /// 窗口准备关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AccountLogin_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.MReq == null)
            {
                return;
            }
            this.MReq.SetIsAutoLogin(true);
        }
        /// <summary>
        /// 通知授权登录地址
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private EUserLoginStatus NotifyOauthUrl(MLoginTouTiaoAccountReq d,out MTouTiaoOauthTokenRsp e)
        {
            // The redirect address carries a fresh 32-character lowercase hex id, made from a Guid
            // with its dashes removed, so each attempt has a distinct session key.
            var redirect_uri = d.GetLoginLabel() + "?autoclose=true&sighid=" + Guid.NewGuid().ToString().Replace("-", "").ToLower();
            System.Diagnostics.Process.Start(ClientCredentials.BuildSignUrl(redirect_uri));
            // The whole redirect address is stored as the session key; GetRedirectHtml later
            // appends it after "?" to ApiBaseUrl to fetch this attempt's reply.
            d.SetSessionKey(redirect_uri);

            e = this.GetLoginResult(d);
            // A null from GetLoginResult means a reply came back without a usable token, and it is
            // mapped to Fail.
            if (e == null)
            {
                return EUserLoginStatus.Fail;
            }
            return e.login_status;
        }
        /// <summary>
        /// 开始获取登录结果
        /// </summary>
        /// <param name="d"></param>
        private void GetAccountInformation(MTouTiaoOauthTokenRsp d,MLoginTouTiaoAccountReq e)
        {
            ELoginApiStatus status = ELoginApiStatus.LocalFailed;
            var res = new LoginApiResult<MLoginTouTiaoAccountRsp>();
            var body = new MLoginTouTiaoAccountRsp()
            {
                access_token = d.access_token,
                advertiser_id = d.advertiser_id,
                advertiser_name = d.advertiser_name,
                refresh_token = d.refresh_token,
                Advertisers = d.ads,
                IsRelogin=e.IsRelogin
            };
            var api = new TouTiaoAdvertiserClient(new ApiHeader(d.advertiser_id,d.access_token));
            foreach (var item in body.Advertisers)
            {
                // Accounts with the AgentL1 or AgentL2 role get child accounts from
                // GetAdvertiserPublicInfos, and Agent accounts get them from
                // GetMajordomoPublicInfos; other roles keep their childs unchanged.
                if (item.advertiser_role == ETouTiao.Advertiser.Role.AgentL1 || item.advertiser_role == ETouTiao.Advertiser.Role.AgentL2)
                {
                    item.childs=api.GetAdvertiserPublicInfos(item);
                }else if(item.advertiser_role == ETouTiao.Advertiser.Role.Agent)
                {
                    item.childs=api.GetMajordomoPublicInfos(item);
                }
            }
            status = ELoginApiStatus.Sucessed;
            res.body = body;
            res.status = status;

            // Owner is set before the callback runs, so the callback can parent its own windows to
            // the login window.
            body.Owner = LoginWindowController.LoginWindow;

            // A missing callback and a null callback reply both count as success. Only a reply
            // whose status is not Sucessed stops the login: it shows its Description, reports no
            // result and leaves the window open.
            if (e.LoginedCallback != null)
            {
                var calRes=e.LoginedCallback(body);
                if (calRes != null)
                {
                    if (calRes.status != ELoginApiStatus.Sucessed)
                    {
                        status = ELoginApiStatus.LoginCallFailed;
                        res.status = status;
                        this.SetErrorShow(calRes.Description);
                        return;
                    }
                }
            }
            

            LoginWindowController.SetLoginResult(res);

            // The close is queued through DispatcherInvoker because this code runs on the worker
            // thread.
            DispatcherInvoker.InvokeTimed(this, delegate
            {
                LoginWindowController.Close();
            }, "", 0);
        }
        /// <summary>
        /// 设置错误内容
        /// </summary>
        /// <param name="msg"></param>
        private void SetErrorShow(string msg)
        {
            // This runs from both the UI thread and the worker, so the label update goes through
            // DispatcherInvoker.
            DispatcherInvoker.InvokeOrRunTimedNoPriority(this, delegate
            {
                this.Label_Error.Content = msg;
            }, "", 0);
        }
        /// <summary>
        /// 循环获取登录结果
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private MTouTiaoOauthTokenRsp GetLoginResult(MLoginTouTiaoAccountReq d)
        {
            if (d == null)
            {
                return null;
            }
            try
            {
                // Polls 1 s apart until a reply arrives or the window is closed. The first
                // non-empty reply decides the outcome.
                while (!d.GetIsAutoLogin())
                {
                    // Sleeping before each request gives the browser time before the first poll
                    // and keeps polls one second apart.
                    Thread.Sleep(1000);
                    var html = this.GetRedirectHtml(d.GetSessionKey());
                    if (!string.IsNullOrEmpty(html))
                    {
                        var res = JsonHelper.DeserializeFromJson<MTouTiaoOauthTokenRsp>(html);
                        // A token is taken only if the window was not closed in the meantime;
                        // otherwise the close wins and UserCancel is returned.
                        if (res != null && !string.IsNullOrEmpty(res.access_token) && !d.GetIsAutoLogin())
                        {
                            return res;
                        }
                        if (d.GetIsAutoLogin())
                        {
                            return new MTouTiaoOauthTokenRsp()
                            {
                                login_status = EUserLoginStatus.UserCancel
                            };
                        }
                        // A non-empty reply with no access token ends polling and is logged as a
                        // bad redirect.
                        Logger.Log.Error("错误的跳转信息:"+html);
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("【轮询登录结果】" ,ex);
            }
            // Reached after the window is closed or an exception.
            if (d.GetIsAutoLogin())
            {
                return new MTouTiaoOauthTokenRsp()
                {
                    login_status = EUserLoginStatus.UserCancel
                };
            }
            return new MTouTiaoOauthTokenRsp()
            {
                login_status = EUserLoginStatus.Fail
            };
        }
        /// <summary>
        /// 获取需要的参数
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private string GetRedirectHtml(string d)
        {
            var send = HttpRequestBase.HttpWebRequestHtml(new RequestParament(ClientCredentials.ApiBaseUrl + "?" + d,  RequestMethod.GET));
            // Any state other than Success yields an empty string, which the poll loop treats as
            // no reply yet, so it keeps waiting.
            if (send.State == EWebStatus.Success)
            {
                return send.Html;
            }
            return string.Empty;
        }
    }
}
