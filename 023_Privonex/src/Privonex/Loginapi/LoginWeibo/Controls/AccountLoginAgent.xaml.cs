/*
 * Runs an account authorization login from a WPF control. The login button hands the request to a
 * background thread, which opens the authorize page in the default browser and then polls an HTTP
 * endpoint for a token. On success it builds a response, runs the request's LoginedCallback,
 * reports through WeiboLoginBridge and closes the login form; on failure it reports an error
 * result. The request's extra flag is the shared cancel signal: the button clears it, closing the
 * login form sets it, and the polling loop checks it. UI updates from the worker go back through
 * the dispatcher.
 */
using Privonex.Loginapi.LoginWeibo.Model;
using Privonex.Loginapi.Model;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using Privonex.Loginapi.MyEnum;
using Jw.Common;
using System.Windows;
using System.Windows.Controls;
using App.Dispatch;
using App.Logging;
using WeiboLogin;
using WeiboAuthorization;

namespace Privonex.Loginapi.LoginWeibo.Controls
{
    /// <summary>
    /// AccountLoginAgent.xaml 的交互逻辑
    /// </summary>
    public partial class AccountLoginAgent : UserControl
    {
        private MLoginWeiboAccountReq _loginApiParam;
        private bool _IsGetTokening = false;

        public AccountLoginAgent()
        {
            InitializeComponent();
            this.Button_Login.Click += new RoutedEventHandler(Button_Login_Click);
            this.Button_Cancel_Login.Click += new RoutedEventHandler(Button_Cancel_Login_Click);
        }

        /// <summary>
        /// Must be called before the button is used. A null request only shows an error and adds no
        /// close handler, and each non-null call adds another Closing handler to the login form.
        /// </summary>
        public void SetLoginInf(MLoginWeiboAccountReq req)
        {
            this._loginApiParam = req;
            if (req == null)
            {
                SetErrorMsg("参数不合法");
                return;
            }

            if (WeiboLoginBridge.LoginForm != null)
            {
                // Closing the login form marks whichever request the field holds at that moment as
                // cancelled, which the polling loop reads as UserCancel.
                WeiboLoginBridge.LoginForm.Closing += (d , e)=> {
                    if (this._loginApiParam == null)
                    {
                        return;
                    }
                    this._loginApiParam.SetExtraFlag(true);
                };
            }
        }

        private void Button_Login_Click(object d, RoutedEventArgs e)
        {
            SetErrorMsg("");
            if (this._loginApiParam == null)
            {
                SetErrorMsg("参数不合法");
                return;
            }

            // The flag is reset on the object returned by Clone. That same object is passed to the
            // worker thread and later flagged by the Closing handler.
            this._loginApiParam = this._loginApiParam.Clone();
            this._loginApiParam.SetExtraFlag(false);
            this.Button_Login.IsEnabled = false;
            this.Button_Login.Content = "登录中...";
            this._IsGetTokening = true;
            // The login work runs on a background thread so the browser wait and polling do not
            // block the UI; as a background thread it does not keep the process alive.
            System.Threading.Thread thrRequest = new System.Threading.Thread(__Button_Login_Click);
            thrRequest.IsBackground = true;
            thrRequest.Start(this._loginApiParam);
        }

        private void __Button_Login_Click(object d)
        {
            try
            {
                ELoginApiStatus loginApiStatus = ELoginApiStatus.LocalFailed;
                LoginApiResult<MLoginWeiboAccountRsp> ret = new LoginApiResult<MLoginWeiboAccountRsp>();
                MLoginWeiboAccountReq loginApiParam = d as MLoginWeiboAccountReq;
                long code = -1;
                string des = LoginStringResources.ErrorMsgLoginByErrorParam;

                // Any failure that reaches the result below is reported as ServerFailed with code
                // -1 and the bad-parameter message, whatever the actual cause.
                loginApiStatus = ELoginApiStatus.ServerFailed;
                MWeiboOauthTokenRsp loginStatus = null;

                EUserLoginStatus userLoginStatus = this.GetAccoutStatue(loginApiParam , out loginStatus);
                if (userLoginStatus == EUserLoginStatus.Success)
                {
                    LogonSucess(loginStatus , loginApiParam);
                    return;
                }
                else if (userLoginStatus == EUserLoginStatus.Fail)
                {
                    this.SetErrorMsg(des);
                    Logger.Log.Error(LoginStringResources.ErrorMsgGetTokenFailed + des);
                }
                else
                {
                    // A user cancel returns without setting any result; the finally block still
                    // restores the button.
                    return;
                }

                ret.body = null;
                ret.status = loginApiStatus;
                ret.code = code;
                ret.Description = des;
                WeiboLoginBridge.SetLoginResult(ret);
            }
            catch (Exception ex)
            {
                Logger.Log.Error(LoginStringResources.ErrorMsgLoginByAccount , ex);
                SetErrorMsg(LoginStringResources.ErrorMsgLoginByException);
            }
            finally
            {
                this._IsGetTokening = false;
                // Invoke blocks the worker until the UI thread has re-enabled the button. This
                // happens on every exit path, including success and cancel.
                this.Dispatcher.Invoke(new Action(() => {
                    this.Button_Login.IsEnabled = true;
                    this.Button_Login.Content = "登录";
                }));
            }
        }

        private void Button_Cancel_Login_Click(object d, RoutedEventArgs e)
        {
            WeiboLoginBridge.Close();
        }

        private void LogonSucess(MWeiboOauthTokenRsp loginStatus , MLoginWeiboAccountReq loginApiParam)
        {
            ELoginApiStatus loginApiStatus = ELoginApiStatus.LocalFailed;
            LoginApiResult<MLoginWeiboAccountRsp> ret = new LoginApiResult<MLoginWeiboAccountRsp>();
           
            MLoginWeiboAccountRsp body = new MLoginWeiboAccountRsp()
            {
                access_token = loginStatus.access_token,
                advertiser_id = loginStatus.advertiser_id,
                advertiser_name = loginStatus.advertiser_name,
                refresh_token = loginStatus.refresh_token,
                Advertisers = loginStatus.Ads,
                IsRelogin = loginApiParam.IsRelogin
            };
            loginApiStatus = ELoginApiStatus.Sucessed;
            ret.body = body;
            ret.status = loginApiStatus;

            body.Owner = WeiboLoginBridge.LoginForm;
            if (loginApiParam.LoginedCallback != null)
            {
                // A null result from the callback counts as success. Only a non-null, non-success
                // result stops here, with the error shown, the window left open and no result set.
                LoginApiResult loginApiResult = loginApiParam.LoginedCallback.Invoke(body);
                if (loginApiResult != null && loginApiResult.status != ELoginApiStatus.Sucessed)
                {
                    loginApiStatus = ELoginApiStatus.LoginCallFailed;
                    ret.status = loginApiStatus;
                    SetErrorMsg(loginApiResult.Description);
                    return;
                }
            }

            WeiboLoginBridge.SetLoginResult(ret);
            // This runs on the worker thread, so closing the form is queued through the dispatcher
            // after the result is stored.
            DispatcherInvoker.InvokeTimed(this, () => {
                WeiboLoginBridge.Close();
            }, "", 0);
        }

        private void SetErrorMsg(string msg)
        {
            // Called from both the UI thread and the worker thread, so the label is only touched
            // through DispatcherInvoker.
            DispatcherInvoker.InvokeOrRunTimedNoPriority(this, new Action(() =>
            {
                this.Label_Error.Content = msg;
            }), "", 0);
        }

        private EUserLoginStatus GetAccoutStatue(MLoginWeiboAccountReq loginApiParam , out MWeiboOauthTokenRsp outModel)
        {
            // The redirect URI is the local website prefix plus a GUID written as 32 lowercase hex
            // digits without dashes, so each attempt gets its own value.
            string redirect_uri = LoginStringResources.LocalWebsite + Guid.NewGuid().ToString().Replace("-" ,"").ToLower();
            System.Diagnostics.Process.Start(AuthorizeUrlBuilder.BuildAuthorizeUrl(redirect_uri , "YOUR_APP_ID" , "ad" ,string.Empty));
            // The stored URI is what __GetAccessToken later sends as the authorization_code query
            // value.
            loginApiParam.SetExtraInfo(redirect_uri);

            outModel = __GetAccoutStatue(loginApiParam);
            // Null only comes from a null request or an unusable first response; both map to Fail.
            if (outModel == null)
            {
                return EUserLoginStatus.Fail;
            }

            return outModel.login_status;
        }

        private MWeiboOauthTokenRsp __GetAccoutStatue(MLoginWeiboAccountReq loginApiParam)
        {
            if (loginApiParam == null)
            {
                return null;
            }

            try
            {
                // Polls at most five times, waiting one second before each request, so an answer
                // must arrive within about five seconds plus request time. The first non-empty
                // body decides the outcome; empty bodies just move on to the next try.
                for (int i = 0; i < 5; i++)
                {
                    Thread.Sleep(1000);
                    string jsonBack = __GetAccessToken(loginApiParam.GetExtraInfo());
                    if (!String.IsNullOrEmpty(jsonBack))
                    {
                        MWeiboOauthTokenRsp loginApiResult = MyJson.Deserialize<MWeiboOauthTokenRsp>(jsonBack);
                        // A token wins only if the form was not closed. Once the flag is set, any
                        // non-empty reply is reported as UserCancel.
                        if (loginApiResult != null && !String.IsNullOrEmpty(loginApiResult.access_token) && !loginApiParam.GetExtraFlag())
                        {
                            return loginApiResult;
                        }
                        else if (loginApiParam.GetExtraFlag())
                        {
                            return new MWeiboOauthTokenRsp()
                            {
                                login_status = EUserLoginStatus.UserCancel
                            };
                        }

                        Logger.Log.Error("Api接口返回数据异常：" + jsonBack);
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("获取AccessToken时异常：" , ex);
            }

            // Five empty replies and an exception both end as a Fail model rather than null.
            return new MWeiboOauthTokenRsp()
            {
                login_status = EUserLoginStatus.Fail
            };
        }

        /// <summary>
        /// 获得AccessToken
        /// </summary>
        private string __GetAccessToken(string authorization_code)
        {
            RequestParament requestParament = new RequestParament(string.Format(AuthorizeUrlBuilder.AuthorizeEndpoint + "?authorization_code={0}" , authorization_code), RequestMethod.GET);
            RequestResult requestRet = HttpRequestBase.HttpWebRequestHtml(requestParament);
            // Any non-success request state returns an empty string, which the polling loop treats
            // as no answer yet.
            if (requestRet.State == EWebStatus.Success)
            {
                return requestRet.Html;
            }

            return string.Empty;
        }
    }
}
