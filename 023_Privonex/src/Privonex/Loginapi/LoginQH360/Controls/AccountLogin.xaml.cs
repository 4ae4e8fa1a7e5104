/*
 * Runs a browser-based authorization login. A click opens an external authorize page tied to a
 * freshly generated login code. A thread-pool worker uses the same code to fetch an access token,
 * read the account info and report the result. The click handler and the worker share LoginCode
 * and the m_IsLogoining flag, so a click during a running attempt reopens the page for the
 * existing code. Errors are shown in the error label and logged, and success hands the result to
 * LoginWindowHelper and closes the window.
 */
using System;
using System.Windows.Controls;
using Privonex.Loginapi.LoginQH360.Model;
using Privonex.Loginapi.MyEnum;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.LoginQH360.Helper;
using System.Threading;
using System.Diagnostics;
using System.Windows;
using App.Dispatch;
using App.Logging;
using LoginWindow;
namespace Privonex.Loginapi.LoginQH360.Controls
{
    public partial class AccountLogin : UserControl
    {
        /// <summary>
        /// Request stored by SetLoginInf; the worker reads its LoginedCallback once a token and
        /// account info have been obtained.
        /// </summary>
        private MLoginQH360AccountReq m_inputparameters = null;
        /// <summary>
        /// Code shared by the opened authorize URL and the token lookup; it is empty until the
        /// first click and replaced on each new attempt.
        /// </summary>
        private string LoginCode = string.Empty;
        /// <summary>
        /// True while OnGetToken runs on the worker thread; its finally block resets it, so a later
        /// click generates a fresh code.
        /// </summary>
        private bool m_IsLogoining = false;
        private bool m_HasLoginWebOpen = false;
        public AccountLogin()
        {
            this.InitializeComponent();
            this.Button_Login.Click += this.Button_QRLogin_Click;
            this.Button_Cancel_Login.Click += this.Button_Cancel_Logining_Click;
        }

        private void Button_Cancel_Logining_Click(object d, RoutedEventArgs e)
        {
            this.CloseMyWindow();
        }

        /// <summary>
        /// Stores the request even when it is null; in that case it only shows the not-found
        /// message.
        /// </summary>
        public void SetLoginInf(MLoginQH360AccountReq req)
        {
            this.m_inputparameters = req;
            if (req == null)
            {
                this.ShowError(view_launcher.Properties.Resources.QH360_NotFindLoginReqMsg);
                return;
            }            
        }

        private void GetLoginCode()
        {
            // One code per attempt: a new GUID in lowercase text with "LoginCode" in front of it.
            this.LoginCode = "LoginCode" + Jw.Common.MyGuid.NewGuid().ToLower();
            // The code is passed as the work-item state, and OnGetToken reads it back from its
            // argument for the token request.
            ThreadPool.QueueUserWorkItem(OnGetToken, this.LoginCode);
        }

        private void OnGetToken(object d)
        {
            try
            {
                this.m_IsLogoining = true;
                string info1;
                // The authorize page is requested for the current code before the token lookup
                // below.
                LoginHelper.GetAuthorizePage(this.LoginCode, out info1);
                var tokeninfo = TokenAuthHelper.GetTokenAuth(d.ToString());
                string username = string.Empty;
                string password = string.Empty;
                // A null response means no token could be read at all. A response with a nonzero
                // error_code or an empty access_token is handled separately below.
                if (tokeninfo == null)
                {
                    this.ShowError(view_launcher.Properties.Resources.TryAgainService);
                    Logger.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + " login get token error." );
                    return;
                }
                if (tokeninfo.error_code != 0 || string.IsNullOrEmpty(tokeninfo.access_token))
                {
                    // The resource text is followed by the numeric code and a closing parenthesis;
                    // for example, code 5 appends "5)".
                    this.ShowError(view_launcher.Properties.Resources.QH360_Auth_Error + tokeninfo.error_code.ToString() + ")");
                    Logger.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + " login get token error code= " + tokeninfo.error_code.ToString() + ")");
                    return;
                }
                // The account API is authenticated only by the access token; the other two header
                // values are empty.
                var api = new QH360Login.QH360LoginApi(new Privonex.Loginapi.ZenriRia.Common.APIAuthHeader("", tokeninfo.access_token, ""));

                Privonex.Loginapi.ZenriRia.Model.AccountResponse.GetInfoType info = null;
                var loginresult = api.GetAccountInfo(out info);
                if (loginresult.Status != Privonex.Loginapi.LoginQH360.ZenriRia.Model.ResultStatus.Success)
                {
                    // A nonzero result code is shown to the user. A failed status with code 0 is
                    // reported as a failure to read the account id.
                    if (loginresult.ResultCode !=0)
                    {
                        this.ShowError(view_launcher.Properties.Resources.QH360_ErrorAccountCode + loginresult.ResultCode.ToString() + ")");
                    }
                    else
                    {
                        this.ShowError(view_launcher.Properties.Resources.QH360_ReadUidError);
                    }
                    Logger.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name
                    + " QH360 get account info error=" + loginresult.ResultCode.ToString() + ")");
                    return;
                }

                // LoginName and LoginPassword are the empty strings set above; the account is
                // identified by uid and token.
                var accinfo = new MLoginQH360AccountRsp
                {
                    AccountId = info.uid,
                    AccountName = info.userName,
                    LoginName = username,
                    LoginPassword = password,
                    Token = tokeninfo.access_token
                };
                accinfo.Owner = LoginWindowHelper.LoginForm;
                LoginApiResult<MLoginQH360AccountRsp> result =
                     new LoginApiResult<MLoginQH360AccountRsp>();
                result.body = accinfo;
                
                // A callback that returns null counts as acceptance. Any other non-success status
                // shows the callback's description and leaves the window open.
                if (this.m_inputparameters.LoginedCallback != null)
                {
                    var call = this.m_inputparameters.LoginedCallback(accinfo);
                    if (call!=null &&  call.status != ELoginApiStatus.Sucessed)
                    {
                        result.status = ELoginApiStatus.LoginCallFailed;
                        this.ShowError(call.Description);
                        return;
                    }
                }
                result.status = ELoginApiStatus.Sucessed;
                LoginWindowHelper.SetLoginResult(result);
                this.CloseMyWindow();
                return;
            }
            catch (Exception ex)
            {
                // Exceptions are only logged here; the finally block restores the button, but no
                // error text is shown.
                Logger.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + " error ", ex);
               return;
            }
            finally
            {
                this.m_IsLogoining = false;
                this.LogoningWait(false);
            }
        }

        private void Button_QRLogin_Click(object d, RoutedEventArgs e)
        {
            // The click work runs on a thread-pool thread, so starting the browser process happens
            // off the UI thread.
            ThreadPool.QueueUserWorkItem(Button_OpenQRCodeLoginUrl_Click);
        }

        private void Button_OpenQRCodeLoginUrl_Click(object o)
        {
            try
            {
                this.LogoningWait(true);
                // If an attempt is already running, the existing LoginCode is reused and only the
                // page is opened again.
                if (!this.m_IsLogoining)
                {
                    this.GetLoginCode();
                }

                this.m_HasLoginWebOpen = true;
                Process.Start(LoginHelper.GetLoginQH360OpenApiUrl(this.LoginCode));
            }
            catch (Exception ex)
            {
                Logger.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        private void CloseMyWindow()
        {
            // Invoke is synchronous, so the calling worker waits until the window has been closed
            // on the UI thread.
            this.Dispatcher.Invoke(() =>
            {
                LoginWindowHelper.Close();
            });
        }

        /// <summary>
        /// 等待中状态
        /// </summary>
        public void LogoningWait (bool islogon)
        {
            // BeginInvoke queues the update without waiting, so any thread can call this. True
            // shows the busy text and disables the button; false restores the scan-login text.
            this.Button_Login.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (islogon)
                {
                    this.Button_Login.Content = view_launcher.Properties.Resources.Logining;
                    this.Button_Login.IsEnabled = false;
                }
                else
                {
                    this.Button_Login.Content = view_launcher.Properties.Resources.Button_OpenViewScan_Login;
                    this.Button_Login.IsEnabled = true;
                }
            }));
        }

        private void ShowError(string msg)
        {
            // The label update goes through DispatcherInvoker because this is called from the
            // worker thread.
            DispatcherInvoker.InvokeOrRunTimedNoPriority(this, () =>
            {
                this.Label_Error.Content = msg;
            }, "", 0);
        }
    }
}
