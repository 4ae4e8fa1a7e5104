/*
 * Runs an account login screen: it fetches session cookies and a captcha image, checks the typed
 * name, password and code, and signs in on a background thread. SetLoginInf must be called first,
 * because it stores the request that the login path reads and mutates, and it starts the first
 * captcha fetch. GetVcode fills dlCookies, and GetImage and the login call then reuse that cookie
 * container, so the captcha and the credentials travel in one cookie session. Worker threads touch
 * the UI only through the Dispatcher, DispatcherInvoker, or the helper methods at the end of the
 * class.
 */
using Privonex.Apiurl;
using Privonex.Loginapi.LoginVelsalix.Helper;
using Privonex.Loginapi.LoginVelsalix.Model;
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common;
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model;
using Jw.Common.Encryptor;
using App.Dispatch;
using App.Logging;
using VelsalixLogin;
using VelsalixAccount;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;
using System.Net;


namespace Privonex.Loginapi.LoginVelsalix.Controls
{
    /// <summary>
    /// 账户登陆代理
    /// </summary>
    public partial class AccountLoginAgent : UserControl
    {
        /// <summary>
        /// Token通过cookie网络传递
        /// </summary>
        CookieContainer dlCookies = null;
        /// <summary>
        /// Request supplied by SetLoginInf; the login click writes the typed name, password and
        /// code back into it before handing it to the worker thread.
        /// </summary>
        private MLoginVelsalixAccountReq mLogin;
        /// <summary>
        /// Set on the UI thread when a login starts and cleared in the worker's finally block, so a
        /// second Enter or click is ignored while a request is in flight.
        /// </summary>
        bool _IsStartLogin;
        /// <summary>
        /// 账户登陆代理
        /// </summary>
        public AccountLoginAgent()
        {

            InitializeComponent();


            // Enter in the password box or the code box, and the login button, all end in
            // Button_Login_Click, so validation lives in one place.
            TextBox_Password.KeyDown += TextBox_Password_KeyDown;
            TextBox_Password.PasswordChanged += TextBox_Password_PasswordChanged;
            Button_Login.Click += Button_Login_Click;
            Button_WebLogin.Click += Button_WebLogin_Click;
            TextBox_vcode.KeyDown += TextBox_vcode_KeyDown;
            Label_Vcode.MouseDown += Label_Vcode_MouseDown;
            Button_Refresh.Click += Button_Refresh_Click;
            TextBox_AccountName.TextChanged += TextBox_AccountName_TextChanged;
        }

        /// <summary>
        /// A null request stores null, shows an error and skips the captcha fetch, so any later
        /// login click stops at its own null check.
        /// </summary>
        public void SetLoginInf(MLoginVelsalixAccountReq req)
        {
            mLogin = req;
            if (req == null)
            {
                SetLabelError("未设置官方渠道库！");
                return;
            }
            TextBox_AccountName.Text = mLogin.AccountName;
            TextBox_Password.Password = mLogin.AccountPassword;
            // The account box is only ever disabled here, never re-enabled, so a later request
            // with CanChangeAccount true leaves it disabled.
            if (!mLogin.CanChangeAccount)
                TextBox_AccountName.IsEnabled = mLogin.CanChangeAccount;
            // Runs on the thread pool because GetVcode does blocking network calls and marshals
            // its UI changes itself.
            System.Threading.ThreadPool.QueueUserWorkItem(GetVcode);
        }

        /// <summary>
        /// Typing in the account name clears any stale error.
        /// </summary>
        void TextBox_AccountName_TextChanged(object sender, TextChangedEventArgs e)
        {
            SetLabelError("");
           
        }

        /// <summary>
        /// Checks run in order (name, password, code), and the first empty field gets focus and its
        /// own message; the name and code are trimmed, but the password is not.
        /// </summary>
        void Button_Login_Click(object d, System.Windows.RoutedEventArgs e)
        {
            SetLabelError("");
            if (mLogin == null)
            {
                SetLabelError("未设置官方渠道库！");
                return;
            }
            var name = TextBox_AccountName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                TextBox_AccountName.Focus();
                SetLabelError("账户名不能为空");
                return;
            }
            if(string.IsNullOrEmpty(TextBox_Password.Password ))
            {
                TextBox_Password.Focus();
                SetLabelError("密码不能为空");
                return;
            }
            var vcode = TextBox_vcode.Text.Trim();
            if (string.IsNullOrEmpty(vcode))
            {
                TextBox_vcode.Focus();
                SetLabelError("验证码不能为空");
                return;
            }

            // The in-progress guard is checked only after validation, so an empty field still
            // shows its error during a running login.
            if (_IsStartLogin)
                return;
            mLogin.AccountName = name;
            mLogin.AccountPassword = TextBox_Password.Password;
            // The captcha text rides along in the request's extra value and is read back with
            // GetExtraValue on the worker thread.
            mLogin.SetExtraValue(vcode);
            _IsStartLogin = true;
            Button_Login.IsEnabled = false;
            // A dedicated background thread, so a stuck login call does not keep the process alive
            // on exit.
            System.Threading.Thread th = new System.Threading.Thread(LoginForAccountProc);
            th.IsBackground = true;
            th.Start(mLogin);

        }

        /// <summary>
        /// On success it publishes the result and closes the window; on failure it shows a message
        /// and reloads the captcha; on an exception it logs and reports a network problem. The
        /// finally block always resets the busy flag and button text.
        /// </summary>
        void LoginForAccountProc(object d)
        {
            try
            {
                Privonex.Loginapi.Model.LoginApiResult<MLoginVelsalixAccountRsp> r = new Privonex.Loginapi.Model.LoginApiResult<MLoginVelsalixAccountRsp>();
             
                var para = d as MLoginVelsalixAccountReq;
                LogoningWait(true);
                var name = para.AccountName;
                var pwd = para.AccountPassword;
              
                var verfiyCode = para.GetExtraValue();
                // The URL is the account base plus the 16-character MD5 of the name, and the
                // cookies from GetVcode carry the captcha session.
                var rloginApi = LoginHelper.ConfirmAuthorization(ApiUrlSplitor.VelsalixLiveAccount + MyEncryptor.MD5Encrypt16(name), name, pwd, verfiyCode, dlCookies);

           

                if (rloginApi.status != LoginApiResultStatus.Success)
                {
                    var errtip = "登陆失败!";
                    // Only the first failure entry is read; codes -2, 1 and -1 get fixed messages,
                    // and any other code shows the server's description.
                    if(rloginApi.header !=null && rloginApi.header.Failures !=null && rloginApi.header.Failures.Count >0)
                    {
                        var code = rloginApi.header.Failures[0].code;
                        switch(code)
                        {
                            case -2:
                                {
                                    errtip = "请检查：密码是否正确/滑块验证码是否正确";
                                   
                                }
                                break;
                           
                            case 1:
                                errtip = "帐户不存在，请重新检查账户名";
                                break;
                            case -1:
                                {
                                    errtip = "登陆失败,请稍后重试!";
                                }
                                break;
                            default:
                                errtip = rloginApi.header.Failures[0].description;
                                break;
                        }
                        // If the description was empty, the server message is appended to the
                        // empty text, and only this case is logged.
                        if(string.IsNullOrEmpty(errtip) && !string.IsNullOrEmpty(rloginApi.header.Failures[0].message ))
                        {
                            errtip += rloginApi.header.Failures[0].message;
                            Logger.Log.Error("!!!--Login错误---- msg=" + errtip);
                        }
                    }
                    
                    SetLabelError(errtip);
                    // A failed attempt loads a fresh captcha image with the same cookies, so the
                    // old code is not reused.
                    GetImage();
                    return;
                }

                var rs = new MLoginVelsalixAccountRsp();
                {
                    rs.AccountId = rloginApi.body.userId;
                    rs.AccountName= rloginApi.body.userName;

                    rs.AppKey = rloginApi.body.appKey;
                    rs.Token = rloginApi.body.token;
                    rs.IsReLogin = para.IsReLogin;
                    rs.LoginPassword = pwd;
                    rs.LoginName = name;
                }
                // The child-account lookup is best effort: if it fails or has no body,
                // ChildrenAccounts stays unset and login still succeeds.
                var rq = GetChilrenAccounts(rs);
                if(rq.status == LoginApiResultStatus.Success && rq.body != null)
                {
                    rs.ChildrenAccounts = rq.body.childrenAccounts;
                }
              
                r.body = rs;
                rs.Owner = LoginWindowHelper.loginWindow;
                if (mLogin.LoginedCallback != null)
                {
                    // The caller's callback can veto the login; a non-success result shows its
                    // Description and returns before the result is stored, so the window stays
                    // open.
                    var rLoginCallback = mLogin.LoginedCallback.Invoke(rs);
                    if (rLoginCallback != null && rLoginCallback.status != Privonex.Loginapi.MyEnum.ELoginApiStatus.Sucessed)
                    {
                        SetLabelError(rLoginCallback.Description);
                        return;
                    }
                }
                // The result is stored before the window is closed, so whatever reads it after
                // closing sees the success.
                r.status = Privonex.Loginapi.MyEnum.ELoginApiStatus.Sucessed;
                LoginWindowHelper.SetLoginResult(r);
                CloseLoginWindow();

            }
            catch (Exception err)
            {
                Logger.Log.Error("登陆流程错误！", err);
                SetLabelError("登陆失败！网络有问题！");
            }
            finally
            {
                // Runs after the return in every branch, so the button is re-enabled even when the
                // callback vetoes the login.
                _IsStartLogin = false;
                LogoningWait(false);
            }
        }

        /// <summary>
        /// Clicking the captcha image requests new cookies and a new image on the thread pool.
        /// </summary>
        void Label_Vcode_MouseDown(object d, MouseButtonEventArgs e)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(GetVcode);
        }

        void Button_WebLogin_Click(object d, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Buttons are disabled while cookies are fetched and re-enabled in the finally block on
        /// every path, including exceptions; a failed cookie request shows an error and skips the
        /// image download.
        /// </summary>
        void GetVcode(object state)
        {

            LoginApiResult<object> apiResult = new LoginApiResult<object>();
            apiResult.status = LoginApiResultStatus.Fail;
            try
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Button_Login.IsEnabled = false;
                    Button_WebLogin.IsEnabled = false;
                    Button_Refresh.IsEnabled = false;
                }));

                // This replaces dlCookies, so a refresh starts a new cookie session for both the
                // image and the next login.
                var rVcode = LoginHelper.RequestLoginCookies(out dlCookies);
                if (rVcode.status == LoginApiResultStatus.Success)
                {
                    GetImage();
                    return;
                }
                else
                {
                    SetLabelError("获取验证码失败");
                }
                return ;


            }  
            catch(Exception err)
                {
                Logger.Log.Error("get_vcode失败", err);

                    return ;
                }
            finally
            {
                // The synchronous Invoke makes this worker wait until the buttons are enabled
                // again.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Button_Login.IsEnabled = true;
                    Button_WebLogin.IsEnabled = true;
                    Button_Refresh.IsEnabled = true;
                })
                );
            }
        }
        /// <summary>
        /// Downloads the captcha bytes with the shared cookies and renders them; the container is
        /// passed by ref, so the download may replace it.
        /// </summary>
        LoginApiResult<object> GetImage()
        {
            LoginApiResult<object> apiResult = new LoginApiResult<object>();
            apiResult.status = LoginApiResultStatus.Fail;
            byte[] domainImage = null;
            try
            {
                // A non-success download returns early and leaves the previous image on screen.
                apiResult = LoginHelper.DownloadFileWithCookies(ref dlCookies, out domainImage);
                if (apiResult.status != LoginApiResultStatus.Success)
                {
                    return apiResult;
                }


                ImageToImg(domainImage);




                return apiResult;
            }
            catch (Exception er)
            {
                
               
                {
                    // Exceptions are turned into a LocalFail result with one failure entry (code
                    // 3) carrying the exception message.
                    apiResult.status = LoginApiResultStatus.LocalFail;
                    apiResult.header = new LoginApiResHeader();
                    apiResult.header.Failures = new List<LoginApiResFailure>() { new LoginApiResFailure() { code = 3, description="GetMainImageComment错误：str",message = er.Message } };
                }
                Logger.Log.Error("取ShenmaappResult错误！", er);
                return apiResult;
            }
        }

        /// <summary>
        /// The refresh button reuses the captcha click handler; the null event args are never read
        /// there.
        /// </summary>
        void Button_Refresh_Click(object d, RoutedEventArgs e)
        {
            Label_Vcode_MouseDown(d, null);
        }



        /// <summary>
        /// Enter submits only when this box has focus and holds at least 4 trimmed characters; for
        /// example, "ab1" (length 3) keeps focus and does nothing.
        /// </summary>
        void TextBox_vcode_KeyDown(object d, System.Windows.Input.KeyEventArgs e)
        {
            SetLabelError("");
            if (e.IsRepeat)
                return;
            if (!TextBox_vcode.IsFocused)
                return;
            if (e.Key == System.Windows.Input.Key.Return)
            {
                if (TextBox_vcode.Text.Trim().Length < 4)
                {
                    TextBox_vcode.Focus();
                    return;
                }

                TextBox_vcode.Focus();
                Button_Login_Click(Button_Login, null);
            }
        }

        /// <summary>
        /// Key repeat is ignored, so holding Enter does not fire repeated login attempts.
        /// </summary>
        void TextBox_Password_KeyDown(object d, System.Windows.Input.KeyEventArgs e)
        {
            if (e.IsRepeat)
                return;

            if (e.Key == System.Windows.Input.Key.Return)
                Button_Login_Click(d, null);
        }

        /// <summary>
        /// Checks SecurePassword.Length, so the hint shows only when the box is truly empty; any
        /// edit also clears the error label.
        /// </summary>
        void TextBox_Password_PasswordChanged(object d, RoutedEventArgs e)
        {
            //  retrieve the hint text... if password empty, show hint 
            TextBox_Password.Tag = (TextBox_Password.SecurePassword.Length == 0) ? "请输入密码" : string.Empty;
            SetLabelError("");

        }

        /// <summary>
        /// Converts the bytes on the UI thread; a conversion exception inside the delegate comes
        /// back through Dispatcher.Invoke and is logged by the catch here.
        /// </summary>
        private void ImageToImg(byte[] d)
        {
            try
            {
                this.Dispatcher.Invoke(new Action(() =>
                {

                    // Null bytes clear the brush instead of keeping an old captcha.
                    if (d != null)
                    {

                        var ic = new ImageSourceConverter();
                        ImageBrush_Vcode.ImageSource = ic.ConvertFrom(d) as ImageSource;
                        return;
                    }
                    else
                    {
                        ImageBrush_Vcode.ImageSource = null;
                        return;
                    }
                }));


            }
            catch (Exception er)
            {
                Logger.Log.Error("ImageToImg错误！", er);
            }



        }

        /// <summary>
        /// Closing goes through the Dispatcher because this is called from the login worker thread.
        /// </summary>
        private void CloseLoginWindow()
        {
            this.Dispatcher.Invoke(new Action(() =>
            {


                LoginWindowHelper.Close();


            }));
        }


        /// <summary>
        /// Toggles the login button between busy and idle text and enables or disables both login
        /// buttons, but not the refresh button.
        /// </summary>
        public void LogoningWait(bool islogon)
        {
            // BeginInvoke queues the change without blocking, so the busy text can appear slightly
            // after the login call has started.
            Button_Login.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (islogon)
                {
                    Button_Login.Content = "登陆中...";
                    Button_Login.IsEnabled = false;
                    Button_WebLogin.IsEnabled = false;
                }
                else
                {
                    Button_Login.Content = "登陆";
                    Button_Login.IsEnabled = true;
                    Button_WebLogin.IsEnabled = true;

                }

            }));


        }


        /// <summary>
        /// Called from both the UI thread and the worker threads in this class; an empty string
        /// clears the label.
        /// </summary>
        private void SetLabelError(string msg)
        {

            DispatcherInvoker.InvokeOrRunTimedNoPriority(this, () =>
             {
                 Label_Error.Content = msg;
             }, "", 0);
        }


        /// <summary>
        /// Builds a header from the new token and app key, then asks for the sub-accounts under the
        /// logged-in account.
        /// </summary>
        private LoginApiResult<ChildrenAccountInfo> GetChilrenAccounts(MLoginVelsalixAccountRsp accountInf)
        {
            LoginApiHeader header = new LoginApiHeader(accountInf.Token, accountInf.AppKey, null);
            var ashenmaLogin = new LoginAccountQuery(header);
            return ashenmaLogin.GetChildrenAccounts();
        }


    }

}
