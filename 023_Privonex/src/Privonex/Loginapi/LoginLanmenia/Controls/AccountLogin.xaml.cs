/*
 * Lets a user enter an account name, password and token, checks them on the UI thread, then runs
 * the login on a background thread through AccountApi.AccountInfoClient. SetLoginInf must be
 * called first, because without a request every attempt stops with an error message. The worker
 * reports a failed server answer through LanmeniaLoginWindowHelper.SetLoginResult. On success it
 * runs the request's LoginedCallback, reports the result and closes the window through the
 * dispatcher. IsLogining and the disabled login button keep a second attempt from starting while
 * one runs, and the worker's finally block resets both.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Privonex.Loginapi.LoginLanmenia.Controls
{
    /// <summary>
    /// AccountLogin.xaml 的交互逻辑
    /// </summary>
    public partial class AccountLogin : UserControl
    {
        /// <summary>
        /// This stays null until SetLoginInf runs. A click overwrites its AccountName,
        /// AccountPassword and Token with the field values, so the caller's object ends up holding
        /// what was typed.
        /// </summary>
        private Model.MLoginLanmeniaAccountReq mRequest;
        /// <summary>
        /// 指示当前是否正在登录中
        /// </summary>
        private bool IsLogining;

        public AccountLogin()
        {
            this.InitializeComponent();
            // Pressing Enter in the password box goes through the same handler as the button, so
            // both paths share the same checks.
            this.TextBox_Password.KeyDown += TextBox_Password_KeyDown;
            this.TextBox_Password.PasswordChanged += TextBox_Password_PasswordChanged;
            this.Button_Login.Click += Button_Login_Click;
            // Editing the account name or the password clears any error text left from the
            // previous attempt.
            this.TextBox_AccountName.TextChanged += TextBox_AccountName_TextChanged;
        }

        private void TextBox_AccountName_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.SetErrMsg(string.Empty);
        }

        /// <summary>
        /// 设置需要登录的账户信息
        /// </summary>
        public void SetLoginInf(Model.MLoginLanmeniaAccountReq req) 
        {
            // The request is stored even when it is null, so a later click reports an invalid
            // request instead of reusing an older one.
            this.mRequest = req;
            if (req == null)
            {
                this.SetErrMsg("invalid login request.");
                return;
            }
            else
            {
                this.TextBox_AccountName.Text = this.mRequest.AccountName;
                this.TextBox_Password.Password = this.mRequest.AccountPassword;
                this.TextBox_AccountToken.Text = this.mRequest.Token;
                // The account box is only ever disabled here and never re-enabled. When
                // CanChangeAccount is true, the box keeps whatever IsEnabled value it already had.
                if (!this.mRequest.CanChangeAccount)
                {
                    this.TextBox_AccountName.IsEnabled = this.mRequest.CanChangeAccount;
                }
            }
        }

        private void TextBox_Password_KeyDown(object sender, KeyEventArgs e)
        {
            // Auto-repeat events from holding Enter are ignored, so one press makes at most one
            // attempt.
            if (e.IsRepeat)
            {
                return;
            }
            if (e.Key == Key.Return)
            {
                // Null event args are passed because the click handler never reads them.
                this.Button_Login_Click(sender, null);
            }
        }

        /// <summary>
        /// 密码控件改变事件
        /// </summary>
        private void TextBox_Password_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Tag is "Password" while the box is empty and an empty string otherwise. Emptiness is
            // tested through SecurePassword.Length.
            this.TextBox_Password.Tag = (this.TextBox_Password.SecurePassword.Length == 0) ? "Password" : string.Empty;
            this.SetErrMsg(string.Empty);
        }

        /// <summary>
        /// 点击登录按钮
        /// </summary>
        private void Button_Login_Click(object sender, RoutedEventArgs e)
        {
            this.SetErrMsg(string.Empty);
            if (this.mRequest == null)
            {
                this.SetErrMsg("invalid login request.");
                return;
            }
            // The account name is trimmed but the password is checked as typed, so a password of
            // only spaces counts as filled in.
            string strAccount = this.TextBox_AccountName.Text.Trim();
            if (string.IsNullOrEmpty(strAccount))
            {
                this.TextBox_AccountName.Focus();
                this.SetErrMsg("Account cannot be empty!");
                return;
            }
            if (string.IsNullOrEmpty(this.TextBox_Password.Password))
            {
                this.TextBox_Password.Focus();
                this.SetErrMsg("Password cannot be empty!");
                return;
            }
            // The token is trimmed and must then be 1 to 38 characters long. For example, a token
            // of 39 characters shows the length message and no thread is started.
            string strToken = this.TextBox_AccountToken.Text.Trim();
            if (string.IsNullOrEmpty(strToken))
            {
                this.TextBox_AccountToken.Focus();
                this.SetErrMsg("Account Token cannot be empty!");
            }
            else if (strToken.Length > 38)
            {
                this.TextBox_AccountToken.Focus();
                this.SetErrMsg("Account Token cannot be longer 38.");
            }
            else
            {
                // This check comes after validation, so validation messages still appear while an
                // attempt runs, but no second thread starts.
                if (this.IsLogining)
                {
                    return;
                }
                this.mRequest.AccountName = strAccount;
                this.mRequest.AccountPassword = this.TextBox_Password.Password;
                this.mRequest.Token = strToken;
                this.IsLogining = true;
                this.Button_Login.IsEnabled = false;
                // A background thread keeps the window responsive and does not hold the process
                // open. The request is passed as the thread's start argument.
                System.Threading.Thread xThread = new System.Threading.Thread(this.threadLoginPortal);
                xThread.IsBackground = true;
                xThread.Start(this.mRequest);
            }
        }

        /// <summary>
        /// 线程执行登录
        /// </summary>
        private void threadLoginPortal(object d)
        {
            Model.MLoginLanmeniaAccountReq reqLogin = d as Model.MLoginLanmeniaAccountReq;
            try
            {
                MyEnum.ELoginApiStatus eStatus = MyEnum.ELoginApiStatus.LocalFailed;
                Privonex.Loginapi.Model.LoginApiResult<Model.MLoginLanmeniaAccountRsp> resultApi = new Privonex.Loginapi.Model.LoginApiResult<Model.MLoginLanmeniaAccountRsp>();
                
                var acctLogin = new AccountApi.AccountInfoClient(
                        new Lanmeniaapi.LoginApiPosHeader()
                        {
                            password = reqLogin.AccountPassword,
                            username = reqLogin.AccountName,
                            token = reqLogin.Token,
                        });
                var resLogin = acctLogin.GetAccountInfo();

                if(resLogin.header == null)
                {
                    this.SetErrMsg("invalid login response.");
                    return;
                }

                if(resLogin.header.failures!=null)
                {
                    if (resLogin.header.failures.Length > 0)
                    {
                        // When the first failure code is 8603 or 9024, LoginApiConfig.IsSHc is
                        // flipped and the same client calls GetAccountInfo once more. The second
                        // answer is not retried, and IsSHc stays flipped afterwards.
                        if (resLogin.header.failures[0].code == 8603 || resLogin.header.failures[0].code== 9024)
                        {
                            Lanmeniaapi.LoginApiConfig.IsSHc = !Lanmeniaapi.LoginApiConfig.IsSHc;

                            resLogin = acctLogin.GetAccountInfo();
                            if (resLogin.header == null)
                            {
                                this.SetErrMsg("invalid login response.");
                                return;
                            }
                        }
                    }
                }

                // A status other than Success, or a missing body, is treated as a failure even
                // when the header carries no failures.
                if (resLogin.status!= Lanmeniaapi.MLoginApiResultStatus.Success ||
                    resLogin.body == null)
                {
                    string strError = string.Empty;
                    long nErrCode = -1;
                    // A WebException maps to WebFailed with code -1. Any other failure maps to
                    // ServerFailed, using the first failure's code and message when there is one.
                    // For example, failure code 9024 shows "login failed (Err:9024)." and sets
                    // resultApi.code to 9024.
                    if (resLogin.status == Lanmeniaapi.MLoginApiResultStatus.WebException)
                    {
                        strError = "Network problem occurred.";
                        this.SetErrMsg("invalid login response.");
                        eStatus = MyEnum.ELoginApiStatus.WebFailed;
                    }
                    else
                    {
                        eStatus = MyEnum.ELoginApiStatus.ServerFailed;
                        string strLogMsg = "login failed.";
                        if (resLogin.header != null && resLogin.header.failures != null && resLogin.header.failures.Length > 0)
                        {
                            Lanmeniaapi.ResFailure resFailure = resLogin.header.failures[0];
                            strLogMsg += "<code:" + resFailure.code.ToString() + "><message:" + resFailure.message;
                            if(resFailure.code == 8603)
                            {
                                this.SetErrMsg("login failed with url [demo.example] (Err:" + resFailure.code.ToString() + ").");
                            }else
                            {
                                this.SetErrMsg("login failed (Err:" + resFailure.code.ToString() + ").");
                            }
                            
                            strError = resFailure.message;
                            nErrCode = resFailure.code;
                        }
                        else
                        {
                            strError = "login failed.";
                            this.SetErrMsg("login failed.");
                        }
                        App.Logging.Logger.Log.Error(strLogMsg);
                    }
                    resultApi.body = null;
                    resultApi.status = eStatus;
                    resultApi.code = nErrCode;
                    resultApi.Description = strError;
                    LanmeniaLogin.LanmeniaLoginWindowHelper.SetLoginResult(resultApi);
                    return;
                }
                var info = resLogin.body.accountInfoType;

                // AccountId falls back to 0 when the server returns no accountId. AccountName and
                // LoginName both come from the typed account name.
                var rsp = new Model.MLoginLanmeniaAccountRsp()
                {
                    AccountId = info.accountId == null ? 0 : info.accountId.Value,
                    AccountName = reqLogin.AccountName,
                    LoginName = reqLogin.AccountName,
                    LoginPassword = reqLogin.AccountPassword,
                    Token = reqLogin.Token,
                };
                resultApi.body = rsp;
                eStatus = MyEnum.ELoginApiStatus.Sucessed;
                resultApi.status = eStatus;
                // Owner is set before the callback runs, so the callback receives the helper's
                // LoginWindow in rsp.
                rsp.Owner = LanmeniaLogin.LanmeniaLoginWindowHelper.LoginWindow;
                if (reqLogin.LoginedCallback != null)
                {
                    // A null callback result counts as success. Any status other than Sucessed
                    // sets LoginCallFailed, shows the callback's Description and returns before
                    // the result is reported or the window closes.
                    var resCallback = reqLogin.LoginedCallback(rsp);
                    if(resCallback!=null && resCallback.status != Privonex.Loginapi.MyEnum.ELoginApiStatus.Sucessed)
                    {
                        eStatus = Privonex.Loginapi.MyEnum.ELoginApiStatus.LoginCallFailed;
                        resultApi.status = eStatus;
                        this.SetErrMsg(resCallback.Description);
                        return;
                    }
                }
                LanmeniaLogin.LanmeniaLoginWindowHelper.SetLoginResult(resultApi);
                // Close must run on the UI thread, so the worker waits on Dispatcher.Invoke until
                // it has run.
                this.Dispatcher.Invoke(new Action(() => {
                    LanmeniaLogin.LanmeniaLoginWindowHelper.Close();
                }));
            }
            catch (Exception err)
            {
                App.Logging.Logger.Log.Error("login accuring a error.", err);
                this.SetErrMsg("login failed! An exceptional error has occurred.");
            }
            finally
            {
                // The finally block runs on every exit from the worker, including the early
                // returns and exceptions. The button is re-enabled through the dispatcher because
                // this code runs off the UI thread.
                this.IsLogining = false;

                this.Dispatcher.Invoke(new Action(() => {
                    this.Button_Login.IsEnabled = true;
                }));
                
            }
        }
        /// <summary>
        /// 设置错误信息
        /// </summary>
        private void SetErrMsg(string d)
        {
            // This is called from both the UI thread and the login worker, so the label write is
            // wrapped in a delegate handed to DispatcherInvoker with this control instead of being
            // done directly.
            App.Dispatch.DispatcherInvoker.InvokeOrRunTimedNoPriority(this, () =>
            {
                this.Label_Error.Content = d;
            }, "", 0);
        }
    }
}
