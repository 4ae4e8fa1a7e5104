/*
 * Drives a WPF login form that authenticates an account through an OAuth flow guarded by an image
 * captcha. Loading the control or pressing Refresh fetches a captcha on the thread pool and stores
 * its key in the captcha box's Tag. Pressing Login checks the inputs, copies them into the request
 * from SetLoginInf and starts two background threads that share a login key. One thread confirms
 * the authorization. The other, kept per key in a dictionary, exchanges that key for an access
 * token, gathers the child accounts, runs the caller's callback and reports the result to
 * LanmeniaLoginWindowHelper.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using AccountApi;
using App.Dispatch;
using App.Logging;
using Jw.Common;
using Jw.Common.Encryptor;
using Privonex.Loginapi.Lanmeniaapi;
using Privonex.Loginapi.Lanmeniaapi.Model;
using Privonex.Loginapi.LoginLanmenia.Model;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using LanmeniaLogin;
using OAuthApi;

namespace Privonex.Loginapi.LoginLanmenia.Controls
{
    /// <summary>
    /// 账户( 基于OAuth)登录 - 界面
    /// </summary>
    public partial class AccountOauthLogin : UserControl
    {

        /// <summary>账户登录请求</summary>
        MLoginLanmeniaAccountReq thisReq = null;

        /// <summary> 登录的唯一键 </summary>
        private string thisKey = string.Empty;
        /// <summary>
        /// Maps each login key to its token-polling thread, so repeated clicks for the same account
        /// reuse a poller that is still running.
        /// </summary>
        private ConcurrentDictionary<string, Thread> dictThread = new ConcurrentDictionary<string, Thread>();
        private ManualResetEvent manualReset = new ManualResetEvent(false);
        public AccountOauthLogin()
        {
            InitializeComponent();

            // Pressing Enter in the password box goes through the same login path as the Login
            // button.
            this.TextBox_Password.KeyDown += TextBox_PasswordKeyDown;
            this.TextBox_Password.PasswordChanged += TextBox_Password_PasswordChanged;

            this.Button_Login.Click += Button_Login_Click;
            this.Button_Refresh.Click += Button_Refresh_Click;
            this.TextBox_AccountName.TextChanged += TextBox_AccountName_TextChanged;
            // A captcha must load before any login can pass, because Button_Login_Click rejects an
            // empty captcha key in TextBox_vcode.Tag.
            this.Loaded += AccountOauthLogin_Loaded;
        }

        private void AccountOauthLogin_Loaded(object d, RoutedEventArgs e)
        {
            // The network fetch runs off the UI thread; loadCaptcha marshals its own control
            // updates through the Dispatcher.
            ThreadPool.QueueUserWorkItem(new WaitCallback(loadCaptcha));
        }

        private void Button_Refresh_Click(object d, RoutedEventArgs e)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(loadCaptcha));
        }

        private void TextBox_AccountName_TextChanged(object d, TextChangedEventArgs e)
        {
            // Editing the account name clears any error message that is showing.
            Show("");
        }

        /// <summary>
        /// 设置登录和设置信息
        /// </summary>
        public void SetLoginInf(MLoginLanmeniaAccountReq req)
        {
            // The request is stored even when it is null, so a later Login click also reports the
            // missing parameter.
            this.thisReq = req;
            if (null == req)
            {
                Show("Not Found Request parm");
                return;
            }

            this.TextBox_AccountName.Text = this.thisReq.AccountName;
            this.TextBox_Password.Password = this.thisReq.AccountPassword;
            TextBox_vcode.Text = "";


            if (!this.thisReq.CanChangeAccount)
            {
                // When CanChangeAccount is true the name box keeps whatever enabled state it
                // already had.
                this.TextBox_AccountName.IsEnabled = this.thisReq.CanChangeAccount;
            }
        }



        #region 控件事件
        private void TextBox_PasswordKeyDown(object d, KeyEventArgs e)
        {
            // Auto-repeat key events are ignored, so holding Enter starts only one login.
            if (e.IsRepeat)
            {
                return;
            }
            if (e.Key == Key.Return)
            {
                // The null event args are safe because Button_Login_Click never reads them.
                this.Button_Login_Click(d, null);

            }
        }
        /// <summary>
        /// 如果密码没有值，显示密码输入框的错误提示<password inpur />
        /// </summary>
        private void TextBox_Password_PasswordChanged(object d, RoutedEventArgs e)
        {
            // An empty password marks the box's Tag with "difInput"; any other value clears the
            // Tag.
            this.TextBox_Password.Tag = 0 == TextBox_Password.SecurePassword.Length ? "difInput" : string.Empty;
            //必须放到后面，因为需要处理前一个操作
            Show("");
        }

        /// <summary>
        /// 登录
        /// </summary>
        private void Button_Login_Click(object d, RoutedEventArgs e)
        {
            Show("");
            if (thisReq == null)
            {
                this.Show("Not Found Request parm");
                return;
            }

            //账号验证
            string name = this.TextBox_AccountName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                this.TextBox_AccountName.Focus();
                this.Show("common.inputAccount");
                return;
            }

            //账号密码验证
            if (string.IsNullOrEmpty(this.TextBox_Password.Password))
            {
                this.TextBox_Password.Focus();
                this.Show("common.inputPassword");
                return;
            }

            //验证码验证
            string vcode = this.TextBox_vcode.Text.Trim();
            if (string.IsNullOrEmpty(vcode))
            {
                this.TextBox_vcode.Focus();
                this.Show("login.inputTokenRequired");
                return;
            }
            // Codes longer than five characters are rejected locally: "ab12c" passes, "ab12cd"
            // does not.
            if (vcode.Length > 5)
            {
                this.TextBox_vcode.Focus();
                this.Show("login.inputHTokenInvalid");
                return;
            }
            // The Tag holds the key of the captcha currently shown; it is null while a captcha
            // loads or after a failed load.
            if (TextBox_vcode.Tag == null || string.IsNullOrEmpty(TextBox_vcode.Tag.ToString()))
            {
                this.TextBox_vcode.Focus();
                this.Show("login.inputHTokenInvalid");
                return;
            }

            thisReq.SetExtraSecret(TextBox_vcode.Tag.ToString());
            thisReq.AccountName = name;
            thisReq.AccountPassword = TextBox_Password.Password;
            thisReq.Token = vcode;
            thisReq.SetExtraToken(TextBox_vcode.Text.Trim());
            // Clearing the key means each captcha is used for one attempt only; another attempt
            // needs a reload, which the failure path triggers.
            TextBox_vcode.Tag = null;

            //线程控制
            this.thisKey = LoginApiConfig.oauth_key + MyEncryptor.MD5Encrypt16(name.ToLower());
            // The key is the configured OAuth prefix plus a 16-character MD5 of the lower-cased
            // name, so "Bob" and "bob" share one poller. A new poller starts when none is stored
            // or the stored one has finished.
            if (!dictThread.TryGetValue(thisKey, out Thread existingPoller) || !existingPoller.IsAlive)
            {
                dictThread[thisKey] = new Thread(loadLanmeNiaRemote)
                {
                    IsBackground = true,
                };
                dictThread[thisKey].Start(thisReq);
            }

            //按钮控件
            this.Button_Login.IsEnabled = false;

            //后台线程
            new Thread(delegate (object state)
            {
                try
                {
                    // The confirmation below passes thisKey as the OAuth state, and the poller
                    // asks for a token with that same key.
                    Thread.Sleep(1000);//等1秒, 让另一个线程执行

                    MLoginLanmeniaAccountReq thisReq = state as MLoginLanmeniaAccountReq;
                    var loginStatus = ELoginApiStatus.LocalFailed;

                    Loginapi.Model.LoginApiResult<MLoginLanmeniaAccountRsp> loginApiResult = new Loginapi.Model.LoginApiResult<MLoginLanmeniaAccountRsp>();

                    ConfirmAuthorizationResponse confirmAuthorizationResponse = OAuthClient.ConfirmAuthorization(new ConfirmAuthorizationRequest()
                    {
                        captchakey = thisReq.GetExtraSecret(),
                        checkCode = thisReq.GetExtraToken(),
                        password = thisReq.AccountPassword,
                        client_id = LoginApiConfig.client_id,
                        redirect_uri = LoginApiConfig.oauthRedirect_uri,
                        state = this.thisKey,
                        username = thisReq.AccountName,
                    });

                    if (!confirmAuthorizationResponse.Success)
                    {
                        // On a failed confirmation a fresh captcha is requested at once, since the
                        // old key has already been consumed.
                        thisReq.LoginFlag = true;
                        ThreadPool.QueueUserWorkItem(new WaitCallback(loadCaptcha));

                        long code = -1;
                        string des = string.Empty;
                        if (string.IsNullOrEmpty(confirmAuthorizationResponse.error_description))
                        {
                            confirmAuthorizationResponse.error_description = "用户名或密码错误";
                        }
                        loginStatus = ELoginApiStatus.ServerFailed;
                        this.Show(confirmAuthorizationResponse.error_description);
                        Logger.Log.Error("验证登录信息的错误:" + MyJson.SerializeObject(confirmAuthorizationResponse));

                        loginApiResult.body = default(MLoginLanmeniaAccountRsp);
                        loginApiResult.status = loginStatus;
                        loginApiResult.code = code;
                        loginApiResult.Description = des;
                        // Failures are also reported to the login window helper, with status
                        // ServerFailed, code -1 and an empty description.
                        LanmeniaLoginWindowHelper.SetLoginResult(loginApiResult);
                        if (dictThread.TryRemove(this.thisKey, out Thread thread1))
                        {
                            // Removing the poller from the dictionary lets the next click for this
                            // account start a new one.
                            thread1.Abort();
                        }
                        return;
                    }

                    // On success this thread waits for the poller, so Login is re-enabled only
                    // after the poller has finished its work or given up.
                    dictThread[this.thisKey].Join();//阻止当前进程
                }
                catch (System.Exception ex)
                {
                    Logger.Log.Error("按钮登录事件的错误", ex);
                    // Any exception here leaves the captcha key already cleared, so the user is
                    // asked to refresh the captcha before trying again.
                    this.Show("请再次刷新验证码验证及登录");
                }
                finally
                {
                    // This runs on a background thread, so the button has to be changed through
                    // the Dispatcher.
                    this.Dispatcher.Invoke(delegate ()
                    {
                        this.Button_Login.IsEnabled = true;
                    });
                }
            })
            {
                IsBackground = true
            }.Start(this.thisReq);
        }

        /// <summary>
        /// 当使用获取 客户登录的权限Token 接口返回Token的时候
        ///  Token校验成功后，调用父容器的方法
        ///  使用权限token来获取登录信息界面——子账户的登录信息
        /// </summary>
        private void loadLanmeNiaRemote(object d)
        {
            try
            {
                MLoginLanmeniaAccountReq thisReq = d as MLoginLanmeniaAccountReq;
                // The token is requested with the shared login key read from the field, the same
                // value sent as state in the confirmation.
                MLanmeNiaTokenOauthRsp loResult = LoginHelper.RequestAccessToken(this.thisKey);
                if (loResult == null || string.IsNullOrEmpty(loResult.AccessToken))
                {
                    // With no token the thread simply ends; that also releases the Join in the
                    // confirmation thread.
                    return;
                }
                // The account client combines the configured admin credentials with the user's new
                // access token.
                AccountInfoClient loginApi = new AccountInfoClient(new LoginApiPosHeader
                {
                    username = LoginApiConfig.adminId.ToString(),
                    password = LoginApiConfig.adminPwd,
                    token = loResult.AccessToken,
                    source = LoginApiConfig.xRequestHeader_source,
                });
                List<ChildrenAccount> childrenAccountLogoinApis = new List<ChildrenAccount>();
                var result_childrenAccount = loginApi.GetChildrenAccounts();
                // Child accounts are copied only when the call succeeds and returns a list;
                // otherwise login continues with an empty list.
                if (result_childrenAccount.status == MLoginApiResultStatus.Success
                    && result_childrenAccount.body != null
                    && result_childrenAccount.body.childrenAccounts != null)
                {
                    foreach (ChildrenAccountApi acc in result_childrenAccount.body.childrenAccounts)
                    {
                        childrenAccountLogoinApis.Add(new ChildrenAccount()
                        {
                            companyName = acc.companyName,
                            id = acc.Id,
                            name = acc.name,
                            siteName = acc.siteName,
                            siteUrl = acc.siteUrl
                        });
                    }
                }
                var loginRsp = new Loginapi.Model.LoginApiResult<MLoginLanmeniaAccountRsp>();
                MLoginLanmeniaAccountRsp accountRsp = new MLoginLanmeniaAccountRsp()
                {
                    AccountName = thisReq.AccountName,
                    LoginName = thisReq.AccountName,
                    LoginPassword = thisReq.AccountPassword,
                    Token = loResult.AccessToken,
                    ChildrenAccounts = childrenAccountLogoinApis,
                    AccountId = 0,
                    IsReLogin = thisReq.IsReLogin,
                };
                loginRsp.body = accountRsp;
                loginRsp.status = ELoginApiStatus.Sucessed;

                // The response carries the login window as its owner before the caller's callback
                // sees it.
                accountRsp.Owner = LanmeniaLoginWindowHelper.LoginWindow;
                if (thisReq.LoginedCallback != null)
                {
                    // A null result from the callback counts as success.
                    Loginapi.Model.LoginApiResult callRet = thisReq.LoginedCallback(accountRsp);
                    if (callRet != null)
                    {
                        if (callRet.status != ELoginApiStatus.Sucessed)
                        {
                            loginRsp.status = ELoginApiStatus.LoginCallFailed;
                            Show(callRet.Description);

                            // When the callback fails, no result is reported and the window stays
                            // open, so the user sees the callback's message.
                            return;
                        }
                    }
                }

                LanmeniaLoginWindowHelper.SetLoginResult(loginRsp);
                // Closing the window touches UI objects, so it is dispatched to the UI thread.
                this.Dispatcher.Invoke(() => { LanmeniaLoginWindowHelper.Close(); });
            }
            catch (System.Exception ex)
            {
                Logger.Log.Error("极验验证结果的错误", ex);
            }
        }

        #endregion





        private void loadCaptcha(object d)
        {
            try
            {
                Show("");
                this.Dispatcher.Invoke(delegate ()
                {
                    // The key is cleared and the buttons disabled first, so no login can start
                    // with a stale key while the new image loads.
                    this.TextBox_vcode.Tag = null;
                    this.Button_Login.IsEnabled = false;
                    this.Button_WebLogin.IsEnabled = false;
                    this.Button_Refresh.IsEnabled = false;
                });

                var result = OAuthClient.GetCaptchaImage();

                if (result.status != MLoginApiResultStatus.Success)
                {
                    Show("visualCode.loadFailed");
                    // Passing nulls clears both the image and the stored key after a failed load.
                    CaptchaImage(null, null);
                    return;
                }

                CaptchaImage(result.body.Image, result.body.CaptchaKey);
            }
            catch (System.Exception ex)
            {
                Show("visualCode.loadFailed");
                Logger.Log.Error("form.api.getVisualCode", ex);
            }
            finally
            {
                // The buttons are re-enabled whether the fetch succeeded, failed or threw.
                this.Dispatcher.Invoke(delegate ()
                {
                    this.Button_Login.IsEnabled = true;
                    this.Button_WebLogin.IsEnabled = true;
                    this.Button_Refresh.IsEnabled = true;
                });
            }
        }


        private void Show(string msg)
        {
            // Every status message goes through this method; it is also called from worker threads
            // and passes the label update to DispatcherInvoker with the control as owner.
            DispatcherInvoker.InvokeOrRunTimedNoPriority(this, () => Label_Error.Content = msg, "", 0);
        }

        private void CaptchaImage(byte[] d, string e)
        {
            try
            {
                this.Dispatcher.Invoke(delegate ()
                {
                    // The key is stored before the null check, so a failed load leaves the Tag
                    // null and blocks login until a captcha loads.
                    this.TextBox_vcode.Tag = e;
                    if (null == d)
                    {
                        this.CaptchaBrush.ImageSource = null;
                        return;
                    }
                    var converter = new ImageSourceConverter();

                    // ImageSourceConverter decodes the raw image bytes returned by the captcha
                    // service into an image for the brush.
                    this.CaptchaBrush.ImageSource = (ImageSource)converter.ConvertFrom(d);
                });
            }
            catch (System.Exception ex)
            {
                Logger.Log.Error("验证码图片的处理的错误", ex);
            }
        }

    }
}
