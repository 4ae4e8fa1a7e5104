/*
 * Drives an account login form: it loads a request object into the name and password boxes, checks
 * the input on a click or on Enter, and runs the remote account lookup on a background thread so
 * the UI stays responsive. A successful lookup becomes a response object. It goes to the request's
 * login callback and then to LoginWindowHelper, which also receives most failure results. When the
 * server reports the account as not authorized, an OAuth dialog is shown on the UI thread and the
 * lookup is retried once. The processing flag and the disabled login button stop a second login
 * from starting until the worker's finally block resets both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Privonex.Loginapi.LoginSogou.SogouApi;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.LoginSogou.Model;
using Privonex.Loginapi.MyEnum;
using System.Threading;
using App.Dispatch;
using App.Logging;
using LoginUi;
namespace Privonex.Loginapi.LoginSogou.Controls
{
    /// <summary>
    /// AccountLogin.xaml 的交互逻辑
    /// </summary>
    public partial class AccountLogin : UserControl
    {
        /// <summary>
        /// Request supplied by SetLoginInf; the click handler writes the trimmed name and the
        /// password back into this same object before handing it to the worker thread, so the
        /// caller's instance is changed.
        /// </summary>
        MLoginSogouAccountReq mLoginSogouAccountReq = null;
        /// <summary>
        /// Set on the UI thread when a login starts and cleared in the worker's finally block;
        /// while it is true, further clicks or Enter presses return without starting another
        /// thread.
        /// </summary>
        bool processing = false;
        public AccountLogin()
        {
            InitializeComponent();
            // Enter in the password box reuses the click handler, so both paths share the same
            // validation and re-entry guard.
            this.TextBox_Password.KeyDown += TextBox_Password_KeyDown;
            this.TextBox_Password.PasswordChanged += TextBox_Password_PasswordChanged;
            this.Button_Login.Click += Button_Login_Click;
            this.TextBox_AccountName.TextChanged += TextBox_AccountName_TextChanged;
        }
        void TextBox_AccountName_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any edit to the account name clears the last error message.
            this.ShowError("");
        }
        #region public
        /// <summary>
        /// 设置登陆信息
        /// </summary>
        public void SetLoginInf(MLoginSogouAccountReq req)
        {
            // The request is stored even when null, so a later click also reports the call error
            // instead of dereferencing it.
            this.mLoginSogouAccountReq = req;
            if (req == null)
            {
                this.ShowError("调用错误");
                return;
            }
            this.TextBox_AccountName.Text = mLoginSogouAccountReq.AccountName;
            this.TextBox_Password.Password = mLoginSogouAccountReq.AccountPassword;
            // The name box is only ever disabled here; a request with CanChangeAccount true leaves
            // its current enabled state untouched.
            if (mLoginSogouAccountReq.CanChangeAccount == false)
            {
                this.TextBox_AccountName.IsEnabled = mLoginSogouAccountReq.CanChangeAccount;
            }
        }
        #endregion
        void TextBox_Password_KeyDown(object sender, KeyEventArgs e)
        {
            // Auto-repeat events from a held Enter key are ignored, so one press starts at most
            // one login attempt.
            if (e.IsRepeat == true)
            {
                return;
            }
            if (e.Key == Key.Return)
            {
                // Passing null event args works because the click handler never reads them.
                Button_Login_Click(sender, null);
            }
        }
        void TextBox_Password_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // SecurePassword.Length gives the character count without building a string; the Tag
            // holds a hint text while the box is empty and is cleared once anything is typed.
            if (TextBox_Password.SecurePassword.Length == 0)
            {
                this.TextBox_Password.Tag = "密码";
            }
            else
            {
                this.TextBox_Password.Tag = string.Empty;
            }
            ShowError("");
        }
        /// <summary>
        /// 点击登陆功能
        /// </summary>
        void Button_Login_Click(object sender, RoutedEventArgs e)
        {
            // Checks run in order: request present, non-empty trimmed name, non-empty password;
            // the first failure focuses its box and shows its message. A password of only spaces
            // passes, since only the name is trimmed.
            this.ShowError(string.Empty);
            if (mLoginSogouAccountReq == null)
            {
                this.ShowError("调用错误");
                return;
            }
            string accountName = this.TextBox_AccountName.Text.Trim();
            if (string.IsNullOrEmpty(accountName))
            {
                this.TextBox_AccountName.Focus();
                this.ShowError("请输入搜狗登陆账号");
                return;
            }
            if (string.IsNullOrEmpty(this.TextBox_Password.Password))
            {
                this.TextBox_Password.Focus();
                this.ShowError("请输入搜狗登陆账号的密码");
                return;
            }
            // The busy check comes after validation, so during a login the empty-field messages
            // can still appear but no second worker starts.
            if (processing)
            {
                return;
            }
            this.mLoginSogouAccountReq.AccountName = accountName;
            this.mLoginSogouAccountReq.AccountPassword = this.TextBox_Password.Password;
            this.processing = true;
            this.Button_Login.IsEnabled = false;
            // A background thread does not keep the process alive if the window closes
            // mid-request; the request object is passed as the thread's start argument.
            Thread th = new Thread(ProcessLoginBtn);
            th.IsBackground = true;
            th.Start(this.mLoginSogouAccountReq);
        }
        /// <summary>
        /// 登陆
        /// </summary>
        private void ProcessLoginBtn(object d)
        {
            try
            {
                ELoginApiStatus loginStatus = ELoginApiStatus.LocalFailed;
                LoginApiResult<MLoginSogouAccountRsp> retRty = new LoginApiResult<MLoginSogouAccountRsp>();
                // Runs off the UI thread, so every label update goes through ShowError and the
                // button is re-enabled through the Dispatcher.
                MLoginSogouAccountReq mLoginSogouAccount = d as MLoginSogouAccountReq;
                AccountService ast = new AccountService(new SogouApi.Common.LoginapiSogouAuthHeader(0, mLoginSogouAccount.AccountName, mLoginSogouAccount.AccountPassword));
                SogouApi.Common.LoginApiResult<AccountInfoType> log = ast.getAccountInfo();
                // Only Success counts here; PartialSuccess, for which AccountService still fills a
                // body, takes the failure branch.
                if (log.status != SogouApi.Model.LoginapiResultStatus.Success)   //网络故障或者数据错误
                {
                    long failCode = -1;
                    string failMsg = string.Empty;
                    // A network failure sets WebFailed and leaves failCode at -1; no server
                    // failure code is inspected on this path.
                    if (log.status == SogouApi.Model.LoginapiResultStatus.WebException)
                    {
                        failMsg = "账号或者服务器出错了";
                        this.ShowError("连接搜狗账号服务器失败，请尝试设置代理服务器");
                        loginStatus = ELoginApiStatus.WebFailed;
                    }
                    else
                    {
                        loginStatus = ELoginApiStatus.ServerFailed;
                        string log2 = "登陆搜狗账号获取账号的信息 错误";
                        if (log.failures != null && log.failures != null && log.failures.Count > 0)
                        {
                            SogouApi.Common.LoginApiFailure loginApiFailure = log.failures[0];
                            // When the first failure code is in the not-authorized set and the
                            // OAuth dialog reports success, the lookup is repeated once with a new
                            // header built from the same name and password. A successful retry
                            // ends the login; otherwise the retry's first failure, if any,
                            // replaces the original for the messages below.
                            if (Check状态为未授权的错误并进行授权(loginApiFailure.code, mLoginSogouAccount) == true)
                            {
                                SogouApi.Common.LoginapiSogouAuthHeader loginapiSogouAuth = new SogouApi.Common.LoginapiSogouAuthHeader(0, mLoginSogouAccount.AccountName, mLoginSogouAccount.AccountPassword);
                                AccountService ast2 = new AccountService(loginapiSogouAuth);
                                log = ast2.getAccountInfo();
                                if (log.status == SogouApi.Model.LoginapiResultStatus.Success)
                                {
                                    this.GetAccontInfoSucess(log.body, mLoginSogouAccount);
                                    return;
                                }
                                else
                                {
                                    if (log.failures != null && log.failures != null && log.failures.Count > 0)
                                    {
                                        loginApiFailure = log.failures[0];
                                    }
                                }
                            }
                            log2 += "— 失败接口错误码:" + loginApiFailure.code.ToString() + "; 失败接口信息:" + loginApiFailure.message;
                            // The code is matched against three sets in order: bad credentials,
                            // expired token, not authorized. Example: a code found in none of them
                            // yields a message that shows that code and asks to retry later.
                            if (SogouApi.Common.LoginapiResHeaderError.DicUserAccountError.Contains(loginApiFailure.code))
                            {
                                this.ShowError("搜狗登陆账号或者密码错误");
                            }
                            else if (SogouApi.Common.LoginapiResHeaderError.DicUserTokenError.Contains(loginApiFailure.code))
                            {
                                this.ShowError("访问Token过期,请尝试进行OAUTH授权");
                            }
                            else if (SogouApi.Common.LoginapiResHeaderError.DicUserNotAuth.Contains(loginApiFailure.code))  //未授权请求           
                            {
                                this.ShowError("该搜狗账号没授权百度SEM管家接口，无法使用");
                            }
                            else
                            {
                                this.ShowError("获取账号信息，请求出错代码：" + loginApiFailure.code.ToString() + ",稍后重试");
                            }
                            failMsg = loginApiFailure.message;
                            failCode = loginApiFailure.code;
                        }
                        else
                        {
                            failMsg = "未知原因";
                            this.ShowError("未能登陆账号信息");
                        }
                        Logger.Log.Error(log2);
                    }
                    // Each failure outcome that reaches here is reported to LoginWindowHelper with
                    // a null body, the chosen status, the failure code (-1 when none was read) and
                    // the message.
                    retRty.body = null;
                    retRty.status = loginStatus;
                    retRty.code = failCode;
                    retRty.Description = failMsg;
                    LoginWindowHelper.SetLoginResult(retRty);
                    return;
                }
                else
                {
                    GetAccontInfoSucess(log.body, mLoginSogouAccount);
                    return;
                }
            }
            catch (Exception err)
            {
                // Any exception in the lookup or in the success handler is logged and shown, but
                // no result is passed to LoginWindowHelper on this path.
                Logger.Log.Error("搜狗登陆接口出错", err);
                this.ShowError("登陆搜狗账号接口出错");
                return;
            }
            finally
            {
                // Runs on every exit, including the returns after success; the flag is cleared on
                // the worker thread, while the button change is marshalled through a synchronous
                // Dispatcher.Invoke.
                processing = false;
                this.Dispatcher.Invoke(new Action(() =>
                {
                    this.Button_Login.IsEnabled = true;
                }));
            }
        }
        private bool Check状态为未授权的错误并进行授权(long failuresCode, MLoginSogouAccountReq mLoginSogouAccount)
        {
            // Returns false at once for any code outside the not-authorized set, so no dialog
            // appears for other failures.
            if (SogouApi.Common.LoginapiResHeaderError.DicUserNotAuth.Contains(failuresCode) == false)
            {
                return false;
            }
            // The account callback is notified with the account name before the dialog opens.
            if (mLoginSogouAccount.GetAccountCallback() != null)
            {
                mLoginSogouAccount.GetAccountCallback().Invoke(mLoginSogouAccount.AccountName);
            }
            ELoginApiStatus loginStatus = ELoginApiStatus.None;
            // The dialog is created and shown through DispatcherInvoker; the closure writes the
            // dialog's final status into loginStatus, which alone decides the return value, and an
            // exception while opening it leaves the status at None and yields false.
            DispatcherInvoker.InvokeTimed(this, new Action(() =>
            {
                try
                {
                    frmSogouOauth frmSogouOauth = new frmSogouOauth(mLoginSogouAccount);
                    frmSogouOauth.ShowDialog();
                    loginStatus = frmSogouOauth.LoginApiStatus;
                }
                catch (Exception err)
                {
                    Logger.Log.Error("开启OAuth授权窗口错误", err);
                }
            }), "", 0);
            if (loginStatus == ELoginApiStatus.Sucessed)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 获取帐户信息成功
        /// </summary>
        private void GetAccontInfoSucess(AccountInfoType accountInfoType, MLoginSogouAccountReq mLoginSogouAccount)
        {
            ELoginApiStatus loginStatus = ELoginApiStatus.LocalFailed;
            LoginApiResult<MLoginSogouAccountRsp> retRty = new LoginApiResult<MLoginSogouAccountRsp>();
            // AccountId falls back to the default value when the server omits it, and the entered
            // name is used as both account name and login name.
            MLoginSogouAccountRsp mLoginSogouAccountRsp = new MLoginSogouAccountRsp()
            {
                AccountId = accountInfoType.accountid.GetValueOrDefault(),
                AccountName = mLoginSogouAccount.AccountName,
                LoginName = mLoginSogouAccount.AccountName,
                LoginPassword = mLoginSogouAccount.AccountPassword
            };
            loginStatus = ELoginApiStatus.Sucessed;
            retRty.body = mLoginSogouAccountRsp;
            retRty.status = loginStatus;
            // Owner is set to the login form before the callback runs, so the callback sees it.
            mLoginSogouAccountRsp.Owner = LoginWindowHelper.loginForm;
            if (mLoginSogouAccount.LoginedCallback != null)
            {
                var logincb = mLoginSogouAccount.LoginedCallback(mLoginSogouAccountRsp);
                // A null callback result counts as acceptance; a non-success result shows its
                // Description and returns before any result is set or the window is closed,
                // leaving the form open for another try.
                if (logincb != null && logincb.status != ELoginApiStatus.Sucessed)
                {
                    loginStatus = ELoginApiStatus.LoginCallFailed;
                    retRty.status = loginStatus;
                    ShowError(logincb.Description);
                    return;
                }
            }
            LoginWindowHelper.SetLoginResult(retRty);
            // The result is set first, then the login window is closed on the UI thread.
            DispatcherInvoker.InvokeTimed(this, new Action(() =>
            {
                LoginWindowHelper.Close();
            }), "", 0);
        }
        /// <summary>
        /// 显示出错信息
        /// </summary>
        private void ShowError(string msg)
        {
            // Called from both the UI thread and the worker; the label update is routed through
            // the dispatcher helper, and an empty message clears the label.
            DispatcherInvoker.InvokeOrRunTimedNoPriority(this, new Action(() =>
            {
                Label_Error.Content = msg;
            }), "", 0);
        }
    }
}
