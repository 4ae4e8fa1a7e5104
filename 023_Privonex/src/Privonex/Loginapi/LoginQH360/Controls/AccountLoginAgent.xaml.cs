/*
 * Logs in with an account name and password typed into the form, then reports the account and its
 * child accounts to the caller. SetLoginInf fills the fields from the request. The button or the
 * Enter key validates the fields, writes them back into that same request object and starts a
 * background thread running TokenLogin with it. TokenLogin calls ManagerLogin, turns failure codes
 * into messages and builds the response with one child entry per returned customer. It then runs
 * the request's LoginedCallback, stores the result and closes the window. m_IsLogoining stops a
 * second submission from starting while a login thread is running.
 */
using System;
using System.Threading;
using System.Windows.Controls;
using Privonex.Loginapi.LoginQH360.Model;
using Privonex.Loginapi.MyEnum;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.LoginQH360.Helper;
using System.Windows.Input;
using System.Windows;
using App.Dispatch;
using App.Logging;
using LoginWindow;

namespace Privonex.Loginapi.LoginQH360.Controls
{
    public partial class AccountLoginAgent : UserControl
    {
        /// <summary>
        /// Request from SetLoginInf. The click handler writes the typed credentials into it and
        /// passes it to the login thread.
        /// </summary>
        private MLoginQH360AccountReq m_inputparameters = null;
        /// <summary>
        /// Set on the UI thread before the login thread starts, and cleared in TokenLogin's finally
        /// block.
        /// </summary>
        private bool m_IsLogoining = false;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("IDisposableAnalyzers.Correctness", "DISP010:DisposableFieldsShouldBeDisposedFromMethodsThatImplementIDisposable", Justification = "<Pending>")]
        public AccountLoginAgent()
        {
            this.InitializeComponent();
            this.TextBox_AccountName.TextChanged += this.TextBox_AccountName_TextChanged;

            this.TextBox_Password.PasswordChanged += this.TextBox_Password_PasswordChanged;
            this.TextBox_Password.KeyDown += this.TextBox_Password_KeyDown;

            this.Button_Login.Click += this.Button_ManagerLogin_Click;
        }

        /// <summary>
        /// Prefills both fields from the request; a null request shows the not-found message and
        /// leaves the fields untouched.
        /// </summary>
        public void SetLoginInf(MLoginQH360AccountReq req)
        {
            this.m_inputparameters = req;
            if (req == null)
            {
                this.ShowError(view_launcher.Properties.Resources.QH360_NotFindLoginReqMsg);
                return;
            }

            this.TextBox_AccountName.Text = this.m_inputparameters.AccountName;
            this.TextBox_Password.Password = this.m_inputparameters.AccountPassword;

            // Account editing is only ever disabled here, never re-enabled: when CanChangeAccount
            // is false, this assignment sets IsEnabled to false.
            if (!this.m_inputparameters.CanChangeAccount)
            {
                this.TextBox_AccountName.IsEnabled = this.m_inputparameters.CanChangeAccount;
            }
        }

        private void Button_ManagerLogin_Click(object d, RoutedEventArgs e)
        {
            // Clears any earlier message before validating, so only the current problem is shown.
            this.ShowError("");
            if (this.m_inputparameters == null)
            {
                this.ShowError(view_launcher.Properties.Resources.QH360_NotFindLoginReqMsg);
                return;
            }
            // The account is trimmed, so "  abc " becomes "abc"; the password is checked and
            // stored without trimming.
            var acount = this.TextBox_AccountName.Text.Trim();
            if (string.IsNullOrEmpty(acount))
            {
                this.TextBox_AccountName.Focus();
                this.ShowError(view_launcher.Properties.Resources.ToolTip_Error_Acount);
                return;
            }
            if (string.IsNullOrEmpty(this.TextBox_Password.Password))
            {
                this.TextBox_Password.Focus();
                this.ShowError(view_launcher.Properties.Resources.ToolTip_Error_Password);
                return;
            }

            // During a running login, validation still runs and shows its messages, but no second
            // thread is started.
            if (this.m_IsLogoining)
            {
                return;
            }
            // Writes the trimmed values back into the caller's request, which is also the object
            // handed to the thread.
            this.m_inputparameters.AccountName = acount;
            this.m_inputparameters.AccountPassword = this.TextBox_Password.Password;

            this.m_IsLogoining = true;
            Button_Login.IsEnabled = false;
            // As a background thread, it does not keep the process alive if the app exits while
            // the login call is pending.
            new Thread(this.TokenLogin) { IsBackground = true }.Start(this.m_inputparameters);
        }

        /// <summary>
        /// Runs off the UI thread. Every path, exceptions included, reaches the finally block,
        /// which clears the busy flag and restores the button.
        /// </summary>
        private void TokenLogin(object d)
        {
            try
            {
                LoginApiResult<MLoginQH360AccountRsp> result =
                    new LoginApiResult<MLoginQH360AccountRsp>();

                var input = d as MLoginQH360AccountReq;

                this.LogoningWait(true);
                var username = input.AccountName;
                var password = input.AccountPassword;


                Privonex.Loginapi.ZenriRia.Model.AccountResponse.ManagerLoginType info = null;
                var tresult =
                    LoginHelper.ManagerLogin(username, password, out info);
                // On failure, only the first failure entry is read. With no entries, the code
                // stays 0 and the generic message shows "0".
                if (tresult.Status != Privonex.Loginapi.LoginQH360.ZenriRia.Model.ResultStatus.Success)
                {
                    long code = 0;
                    string message = string.Empty;
                    if (info.failures != null && info.failures.Count > 0)
                    {
                        code = info.failures[0].code;
                        message = info.failures[0].message;
                    }
                    // Two codes have their own messages. Every other code, including 0, is shown
                    // with the retry hint and logged together with its message.
                    if (code == 70002)
                    {
                        this.ShowError(view_launcher.Properties.Resources.QH360_NotExistAccount);
                    }
                    else if (code == 70004)
                    {
                        this.ShowError(view_launcher.Properties.Resources.QH360_Auth_ErrorPassword);
                    }
                    else
                    {
                        this.ShowError(view_launcher.Properties.Resources.QH360_UnKown + " " + code.ToString() +
                                       " " + view_launcher.Properties.Resources.TipReloginOrService);
                        Logger.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name
                           + "error code:" + code.ToString() + " error message:" + message);
                    }
                    return;
                }

                // AccountName and LoginName both carry the trimmed account name, and the typed
                // password is passed on in the response.
                var one = new MLoginQH360AccountRsp
                {
                    AccountName = username,
                    LoginName = username,
                    LoginPassword = password,
                    IsReLogin = input.IsReLogin,
                    ChildrenAccounts = new System.Collections.Generic.List<ChildrenAccountItem>()
                };
                // Each returned customer becomes one child account with its own access and session
                // tokens. The list is created empty above, so it is never null.
                if (info != null)
                {
                    foreach (var item in info.customerList)
                    {
                        var childrenOne = new ChildrenAccountItem
                        {
                            accessToken = item.accessToken,
                            accountId = item.uid,
                            accountName = item.userName,
                            sessionToken = item.sessionToken
                        };
                        one.ChildrenAccounts.Add(childrenOne);
                    }
                }

                one.Owner = LoginWindowHelper.LoginForm;
                result.body = one;

                result.status = ELoginApiStatus.Sucessed;
                // Status is set to success before the callback runs. A callback that returns null
                // counts as acceptance; a non-success answer shows its description and skips
                // publishing the result.
                if (this.m_inputparameters.LoginedCallback != null)
                {
                    var call = this.m_inputparameters.LoginedCallback(one);
                    if (call != null && call.status != ELoginApiStatus.Sucessed)
                    {
                        result.status = ELoginApiStatus.LoginCallFailed;
                        this.ShowError(call.Description);
                        return;
                    }
                }
                //成功则先回传成功的参数
                LoginWindowHelper.SetLoginResult(result);
                this.CloseMyWindow();
            }
            catch (Exception ex)
            {
                Logger.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
                // Unlike the failure branches above, an exception shows the generic try-again
                // message.
                this.ShowError(view_launcher.Properties.Resources.TryAgainService);
            }
            finally
            {
                this.m_IsLogoining = false;
                this.LogoningWait(false);
            }
        }

        private void TextBox_Password_KeyDown(object d, KeyEventArgs e)
        {
            // Repeated key-down events from a held Enter key are ignored, so one press submits
            // once.
            if (e.IsRepeat)
            {
                return;
            }
            if (e.Key == Key.Enter)
            {
                // Reuses the button handler, which never reads its arguments, so null event args
                // are acceptable.
                Button_ManagerLogin_Click(d, null);
            }
        }

        private void TextBox_AccountName_TextChanged(object d, TextChangedEventArgs e)
        {
            // Editing either field clears the current error message.
            this.ShowError("");
        }

        private void TextBox_Password_PasswordChanged(object d, RoutedEventArgs e)
        {
            // Tag holds the password error text while the box is empty and an empty string
            // otherwise; the length comes from SecurePassword.
            this.TextBox_Password.Tag = this.TextBox_Password.SecurePassword.Length == 0 ? view_launcher.Properties.Resources.ToolTip_Error_Password : string.Empty;
            this.ShowError("");
        }
        private void CloseMyWindow()
        {
            // Synchronous dispatch, so the login thread waits until the window has been closed.
            this.Dispatcher.Invoke(() =>
            {
                LoginWindowHelper.Close();
            });
        }
        public void LogoningWait(bool islogon)
        {
            // Queued without waiting. False restores the direct-login text and re-enables the
            // button, undoing the disable done in the click handler.
            this.Button_Login.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (islogon)
                {
                    this.Button_Login.Content = view_launcher.Properties.Resources.Logining;
                    this.Button_Login.IsEnabled = false;
                }
                else
                {
                    this.Button_Login.Content = view_launcher.Properties.Resources.ButtonDirectLogin;
                    this.Button_Login.IsEnabled = true;
                }
            }));
        }

        private void ShowError(string msg)
        {
            // Routed through DispatcherInvoker because both UI-thread handlers and the login
            // thread call this.
            DispatcherInvoker.InvokeOrRunTimedNoPriority(this, () =>
            {
                this.Label_Error.Content = msg;
            }, "", 0);
        }
    }
}
