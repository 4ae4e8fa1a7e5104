/*
 * Drives a WPF login panel that signs in either with account name, password and a picture code, or
 * through an authorization page opened for the user. SetLoginInf stores the request, fills the
 * fields and queues RefreshVcode, which loads cookies into the shared cookie field and then
 * downloads and shows the code picture. A login click, or Enter in either input box, checks the
 * inputs, copies them into the shared req and runs DoApiLogin on a background thread. Both login
 * paths turn failures into text in Label_Error. On success they pass the result through
 * req.LoginedCallback, store it with LoginWindowHelper and close the window.
 */
using Privonex.Loginapi.LoginVelsalix.Helper;
using Privonex.Loginapi.LoginVelsalix.Model;
using log4net;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Jw.Common;
using Privonex.Loginapi.Model;
using System.Net;
using App.Logging;
using App.Dispatch;
using VelsalixLogin;

namespace Privonex.Loginapi.LoginVelsalix.Controls
{
    /// <summary>
    /// AccountLogin.xaml 的交互逻辑
    /// </summary>
    public partial class AccountLogin : UserControl
    {
        /// <summary>
        /// Cookie container shared by RefreshVcode, GetAccountImageVCode and DoApiLogin; each
        /// refresh replaces it from a pool thread, and the login thread reads it.
        /// </summary>
        CookieContainer cookie;
        /// <summary>
        /// Request given to SetLoginInf and null until then; a password login writes the typed
        /// name, password and code back into this same object.
        /// </summary>
        MLoginVelsalixAccountReq req;
        /// <summary>
        /// Set on the UI thread when a login thread starts and cleared in DoApiLogin's finally, so
        /// a click or Enter during an attempt starts nothing.
        /// </summary>
        bool _isLogining;
        public AccountLogin()
        {
            // Handlers are attached after InitializeComponent because the named controls exist
            // only once the XAML has been loaded.
            InitializeComponent();
            this.TextBox_Password.KeyDown += TextBox_Password_KeyDown;
            this.TextBox_Password.PasswordChanged += TextBox_Password_PasswordChanged;
            this.Button_Login.Click += Button_Login_Click;
            this.Button_WebLogin.Click += Button_WebLogin_Click;
            this.TextBox_vcode.KeyDown += TextBox_vcode_KeyDown;
            this.Label_Vcode.MouseDown += Label_Vcode_MouseDown;
            this.Button_Refresh.Click += Button_Refresh_Click;
            this.TextBox_AccountName.TextChanged += TextBox_AccountName_TextChanged;
        }
        /// <summary>
        /// 设置登录信息
        /// </summary>
        /// <param name="req"></param>
        public void SetLoginInf(MLoginVelsalixAccountReq req)
        {
            // Stored before the null check, so passing null also drops an earlier request and
            // later clicks report the same missing-config message.
            this.req = req;
            if (req == null)
            {
                ShowError("没有设置登录配置");
                return;
            }
            this.TextBox_AccountName.Text = this.req.AccountName;
            this.TextBox_Password.Password = this.req.AccountPassword;
            // Only a false flag changes IsEnabled; a true flag leaves the field in its current
            // state.
            if (!this.req.CanChangeAccount)
            {
                this.TextBox_AccountName.IsEnabled = this.req.CanChangeAccount;
            }
            // Cookie and picture loading run on a pool thread so network calls do not block the
            // UI; RefreshVcode marshals its control changes back through the Dispatcher.
            ThreadPool.QueueUserWorkItem(RefreshVcode);
        }
        /// <summary>
        /// 登录按钮被点击
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private void Button_Login_Click(object d, RoutedEventArgs e)
        {
            // Clears any earlier message first; each failed check below writes its own message and
            // focuses the field to fix.
            ShowError("");
            if (req == null)
            {
                ShowError("没有设置登录配置");
                return;
            }
            // Name and code are trimmed but the password is used exactly as typed, so a password
            // of only spaces passes the empty check.
            string accountName = this.TextBox_AccountName.Text.Trim();
            if (string.IsNullOrEmpty(accountName))
            {
                this.TextBox_AccountName.Focus();
                ShowError("必须输入账号");
                return;
            }
            if (string.IsNullOrEmpty(this.TextBox_Password.Password))
            {
                this.TextBox_Password.Focus();
                ShowError("必须输入密码");
                return;
            }
            string vcode = TextBox_vcode.Text.Trim();
            if (string.IsNullOrEmpty(vcode))
            {
                this.TextBox_vcode.Focus();
                ShowError("必须输入验证码");
                return;
            }
            // Checked after validation, so a click during a running attempt still clears and
            // re-checks but starts no second thread.
            if (this._isLogining) return;
            this.req.AccountName = accountName;
            this.req.AccountPassword = this.TextBox_Password.Password;
            // The picture code travels in req's extra value, and DoApiLogin reads it back with
            // GetExtraValue.
            this.req.SetExtraValue(vcode);
            this._isLogining = true;
            this.Button_Login.IsEnabled = false;
            // A background thread does not keep the process alive; the shared req object itself is
            // the thread argument.
            new Thread(this.DoApiLogin) { IsBackground = true }.Start(this.req);
        }

        /// <summary>
        /// Runs on the login thread, so every control change goes through ShowError, LogoningWait
        /// or CloseLoginWidow, which hand the work to the Dispatcher.
        /// </summary>
        private void DoApiLogin(object d)
        {
            // res keeps its default state until every step succeeds; only then is its status set
            // to Sucessed and passed to SetLoginResult.
            LoginApiResult<MLoginVelsalixAccountRsp> res = new LoginApiResult<MLoginVelsalixAccountRsp>();

            MLoginVelsalixAccountReq req = d as MLoginVelsalixAccountReq;
            try
            {
                this.LogoningWait(true);
                string accountName = req.AccountName;
                string accountPassword = req.AccountPassword;
                string vcode = req.GetExtraValue();
                // cookie must be the container filled by RequestLoginCookies and used for the
                // image now shown, so the typed code is sent with the same cookies that fetched
                // that image.
                VelsalixApi.Common.LoginApiResult<VelsalixApi.Model.MLoginApiAccessToken> kk = LoginHelper.ConfirmAuthorization("登录神马提交货品  guid-" + MyGuid.NewGuid().ToLower(), accountName, accountPassword, vcode, cookie);
                if (kk.status != VelsalixApi.Model.LoginApiResultStatus.Success)
                {
                    // Default text, kept when the response carries no failure list.
                    string des = "未知错误";
                    if (kk.header != null && kk.header.Failures != null && kk.header.Failures.Count > 0)
                    {
                        // Only the first failure is read. Four codes map to fixed messages; for
                        // any other code the description is used, or the message when the
                        // description is empty, and the whole failure list is logged as JSON.
                        switch (kk.header.Failures[0].code)
                        {
                            case -2: des = "系统打瞌睡了，请重试"; break;
                            case -1: des = "AccessToken 服务未响应"; break;
                            case 1: des = "被测系统没有响应"; break;
                            case 808: des = "账户没有访问权限"; break;
                            default:
                                {
                                    if (string.IsNullOrEmpty(kk.header.Failures[0].description))
                                    {
                                        des = kk.header.Failures[0].message;
                                    }
                                    else
                                    {
                                        des = kk.header.Failures[0].description;
                                    }
                                    Logger.Log.Error("登录神马 失败payload--" + MyJson.SerializeObject(kk.header.Failures, ""));
                                }
                                break;
                        }
                        if (string.IsNullOrEmpty(des) && !string.IsNullOrEmpty(kk.header.Failures[0].message))
                        {
                            des += kk.header.Failures[0].message;
                            Logger.Log.Error("登录神马 失败" + des);
                        }
                    }
                    ShowError(des);
                    // After a failed attempt a new image is loaded with the same cookie, so the
                    // user types the next code against a fresh picture.
                    this.GetAccountImageVCode();
                    // Returning still runs finally, so the flag is cleared and the buttons are
                    // restored.
                    return;
                }
                // Account fields come from the token response body; the typed name and password
                // are added as LoginName and LoginPassword.
                MLoginVelsalixAccountRsp rsp = new MLoginVelsalixAccountRsp()
                {
                    AccountId = kk.body.userId,
                    AccountName = kk.body.userName,
                    AppKey = kk.body.appKey,
                    Token = kk.body.token,
                    LoginPassword = accountPassword,
                    LoginName = accountName,
                };
                rsp.Owner = LoginWindowHelper.loginWindow;
                res.body = rsp;
                // The callback can veto the login: a non-null result whose status is not Sucessed
                // shows its Description and leaves the window open, while a null result counts as
                // acceptance.
                if (this.req.LoginedCallback != null)
                {
                    LoginApiResult call = this.req.LoginedCallback(rsp);
                    if (call != null && call.status != MyEnum.ELoginApiStatus.Sucessed)
                    {
                        this.ShowError(call.Description);
                        return;
                    }
                }
                res.status = MyEnum.ELoginApiStatus.Sucessed;

                LoginWindowHelper.SetLoginResult(res);
                this.CloseLoginWidow();
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the callback, ends here with a generic
                // message; finally still resets the flag and the buttons.
                Logger.Log.Error("神马 后台登录 出错如下 ", ex);
                this.ShowError("后台登录 出错，请联系研发");
            }
            finally
            {
                this._isLogining = false;
                this.LogoningWait(false);
            }
        }

        /// <summary>
        /// label 验证码 鼠标按下
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private void Label_Vcode_MouseDown(object d, MouseButtonEventArgs e)
        {
            // Same pool-thread refresh as SetLoginInf: new cookies first, then a new picture.
            ThreadPool.QueueUserWorkItem(RefreshVcode);
        }

        /// <summary>
        /// 扫描登录
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private void Button_WebLogin_Click(object d, RoutedEventArgs e)
        {
            // Unlike the password path this does not use _isLogining; LogoningWait disables both
            // login buttons while it runs.
            ThreadPool.QueueUserWorkItem(DoSmLogin);

        }

        /// <summary>
        /// 获取登录cookie并刷新验证码
        /// </summary>
        /// <param name="d"></param>
        private void RefreshVcode(object d)
        {
            try
            {
                // Invoke waits for the UI thread, so the buttons are off before the cookie request
                // starts.
                this.Dispatcher.Invoke(() =>
                {
                    this.Button_Login.IsEnabled = false;
                    this.Button_WebLogin.IsEnabled = false;
                    this.Button_Refresh.IsEnabled = false;
                });
                // Cookies are requested first because GetAccountImageVCode downloads the image
                // with cookie and may replace it through its ref parameter.
                if (LoginHelper.RequestLoginCookies(out cookie).status == VelsalixApi.Model.LoginApiResultStatus.Success)
                {
                    this.GetAccountImageVCode();
                }
                else
                {
                    // No picture is downloaded when the cookie request fails, so the previous
                    // picture stays on screen.
                    ShowError("获取登录信息失败");
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged; the user sees no message here.
                Logger.Log.Error("刷新验证码 出错", ex);
            }
            finally
            {
                // Runs whether the refresh succeeded, failed or threw.
                this.Dispatcher.Invoke(() =>
                {
                    this.Button_Login.IsEnabled = true;
                    this.Button_WebLogin.IsEnabled = true;
                    this.Button_Refresh.IsEnabled = true;
                });
            }
        }

        /// <summary>
        /// 扫描登录
        /// </summary>
        /// <param name="d"></param>
        private void DoSmLogin(object d)
        {
            try
            {
                this.LogoningWait(true);
                LoginApiResult<MLoginVelsalixAccountRsp> rsp = new LoginApiResult<MLoginVelsalixAccountRsp>();
                // The same label is passed to both calls, pairing the page opened for the user
                // with the token request.
                string s1 = "登录神马提交货品  guid-" + MyGuid.NewGuid().ToLower();
                LoginHelper.LaunchAuthorizationPage(s1);
                VelsalixApi.Common.LoginApiResult<VelsalixApi.Model.MLoginApiAccessToken> res = LoginHelper.RequestAccessToken(s1);
                if (res.status != VelsalixApi.Model.LoginApiResultStatus.Success)
                {
                    string des = "未知错误";
                    if (res.header != null && res.header.Failures != null && res.header.Failures.Count > 0)
                    {
                        // Unlike DoApiLogin, the default branch takes the description alone, and
                        // any non-empty message is appended to whichever text was chosen and
                        // logged; for example code 808 with message x shows the fixed text
                        // followed by x.
                        switch (res.header.Failures[0].code)
                        {
                            case -2: des = "系统打瞌睡了，请重试"; break;
                            case -1: des = "AccessToken 服务未响应"; break;
                            case 1: des = "被测系统没有响应"; break;
                            case 808: des = "账户没有访问权限"; break;
                            default: des = res.header.Failures[0].description; break;
                        }
                        if (!string.IsNullOrEmpty(res.header.Failures[0].message))
                        {
                            des += res.header.Failures[0].message;
                            Logger.Log.Error("扫码登录 " + des);
                        }
                    }
                    this.ShowError(des);
                    return;
                }
                // No LoginName or LoginPassword is set, since this path never has the user type
                // them.
                MLoginVelsalixAccountRsp rsp1 = new MLoginVelsalixAccountRsp()
                {
                    AccountId = res.body.userId,
                    AccountName = res.body.userName,
                    AppKey = res.body.appKey,
                    Token = res.body.token,
                };
                rsp.body = rsp1;
                if (this.req.LoginedCallback != null)
                {
                    LoginApiResult call = this.req.LoginedCallback(rsp1);
                    if (call != null && call.status != MyEnum.ELoginApiStatus.Sucessed)
                    {
                        // The status is set, but the method returns before SetLoginResult, so the
                        // window stays open showing the callback's message.
                        rsp.status = MyEnum.ELoginApiStatus.LoginCallFailed;
                        this.ShowError(call.Description);
                        return;
                    }
                }
                rsp.status = MyEnum.ELoginApiStatus.Sucessed;

                LoginWindowHelper.SetLoginResult(rsp);
                this.CloseLoginWidow();

            }
            catch (Exception ex)
            {
                // Exceptions are only logged, so the user sees no message; finally restores the
                // buttons.
                Logger.Log.Error("扫码登录 出错", ex);
            }
            finally
            {
                this.LogoningWait(false);
            }
        }
        /// <summary>
        /// 获取验证码图片
        /// </summary>
        /// <returns></returns>
        VelsalixApi.Common.LoginApiResult<object> GetAccountImageVCode()
        {
            // Starts as Fail; a successful call replaces it with the helper's own result.
            VelsalixApi.Common.LoginApiResult<object> ret = new VelsalixApi.Common.LoginApiResult<object>();
            ret.status = VelsalixApi.Model.LoginApiResultStatus.Fail;
            try
            {
                byte[] bytes = null;
                // cookie is passed by ref, so the helper may swap the shared container that the
                // next login sends.
                ret = LoginHelper.DownloadFileWithCookies(ref cookie, out bytes);
                if (ret.status != VelsalixApi.Model.LoginApiResultStatus.Success)
                {
                    return ret;
                }
                // Only a successful download updates the picture; a failed result is returned as
                // is and the old picture stays.
                SetImage(bytes);
                return ret;
            }
            catch (Exception ex)
            {
                // Exceptions become a LocalFail result with one failure entry instead of
                // propagating out of the worker thread.
                ret.status = VelsalixApi.Model.LoginApiResultStatus.LocalFail;
                ret.header = new VelsalixApi.Common.LoginApiResHeader();
                ret.header.Failures = new List<VelsalixApi.Common.LoginApiResFailure>()
                {
                      new VelsalixApi.Common.LoginApiResFailure()
                      {
                       code=3,
                        description="获取验证码异常",
                         message=ex.Message,
                      }
                };
                Logger.Log.Error("获取验证码异常", ex);
                return ret;
            }
        }

        private void Button_Refresh_Click(object d, RoutedEventArgs e)
        {
            // Reuses the label handler; the null event args are not read there.
            Label_Vcode_MouseDown(d, null);
        }

        private void TextBox_AccountName_TextChanged(object d, TextChangedEventArgs e)
        {
            ShowError("");
        }

        private void TextBox_vcode_KeyDown(object d, KeyEventArgs e)
        {
            ShowError("");
            // Key repeats are ignored, so holding Enter triggers at most one login.
            if (e.IsRepeat) return;
            if (!this.TextBox_vcode.IsFocused) return;
            if (e.Key == Key.Return)
            {
                // Fewer than four trimmed characters keeps focus in the box and skips login; for
                // example ab1 stays put, while ab12 goes on to Button_Login_Click.
                if (this.TextBox_vcode.Text.Trim().Length < 4)
                {
                    this.TextBox_vcode.Focus();
                    return;
                }
                else
                {
                    this.TextBox_vcode.Focus();
                    // The null event args are never read by Button_Login_Click.
                    this.Button_Login_Click(this.Button_Login, null);
                }
            }
        }

        private void TextBox_Password_KeyDown(object d, KeyEventArgs e)
        {
            // Unlike the code box, Enter here goes straight to Button_Login_Click, whose checks
            // then point the user at any empty field, the code box included.
            if (e.IsRepeat) return;
            if (e.Key == Key.Return)
            {
                this.Button_Login_Click(d, null);
            }
        }

        private void TextBox_Password_PasswordChanged(object d, RoutedEventArgs e)
        {
            // Tag gets the placeholder text only while the box is empty and an empty string
            // otherwise; SecurePassword.Length gives the length.
            TextBox_Password.Tag = TextBox_Password.SecurePassword.Length == 0 ? "账户密码" : string.Empty;
            ShowError("");
        }


        private void SetImage(byte[] d)
        {
            try
            {
                // Invoke runs on the UI thread that owns VcodeImage; a null array clears the
                // picture.
                this.Dispatcher.Invoke(() =>
                {
                    if (d != null)
                    {
                        // The converter decodes the downloaded bytes into an image; bytes it
                        // cannot decode throw, Invoke rethrows, and the catch below logs it.
                        ImageSourceConverter aa = new ImageSourceConverter();
                        this.VcodeImage.ImageSource = (ImageSource)aa.ConvertFrom(d);
                    }
                    else
                    {
                        this.VcodeImage.ImageSource = null;
                    }
                });
            }
            catch (Exception ex)
            {
                Logger.Log.Error("SetImage10000", ex);
            }
        }

        private void CloseLoginWidow()
        {
            // Invoke waits until the close has run before the login thread goes on to its finally.
            this.Dispatcher.Invoke(() =>
            {
                LoginWindowHelper.Close();
            });
        }
        /// <summary>
        /// 登录中
        /// </summary>
        /// <param name="islogon"></param>
        public void LogoningWait(bool islogon)
        {
            // BeginInvoke queues the change without waiting, so it can be called from the UI
            // thread and from worker threads alike.
            this.Button_Login.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (islogon)
                {
                    this.Button_Login.Content = "登录中";
                    this.Button_Login.IsEnabled = false;
                    this.Button_WebLogin.IsEnabled = false;
                }
                else
                {
                    this.Button_Login.Content = "登录";
                    this.Button_Login.IsEnabled = true;
                    this.Button_WebLogin.IsEnabled = true;

                }
            }));


        }

        private void ShowError(string msg)
        {
            // Every message, the empty one that clears the label included, goes through this
            // dispatcher helper, because callers run on both the UI thread and worker threads.
            DispatcherInvoker.InvokeOrRunTimedNoPriority(this, () =>
            {
                this.Label_Error.Content = msg;
            }, "", 0);
        }
    }
}
