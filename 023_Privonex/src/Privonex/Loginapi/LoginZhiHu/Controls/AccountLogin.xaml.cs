/*
 * This is an account-and-token login panel. SetLoginInf fills the ID, name and token boxes from a
 * request and hooks the owner window's Closing event. Clicking login checks those fields and
 * writes them into the object returned by CopyRequest. VerifyAccount then runs on a background
 * thread and tests the token by fetching an advertiser report. On success, CompleteLogin builds
 * the response, lets the request's LoginedCallback veto it, and hands the result to
 * LoginWindowController before closing. Errors go through ShowError, which marshals to the UI
 * thread, and the worker's finally block re-enables the login button.
 */
using App.Dispatch;
using App.Logging;
using Privonex.Loginapi.LoginZhiHu.Model;
using Privonex.Loginapi.LoginZhiHu.ZhiHuApi;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using LoginWindow;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using AdvertiserReportQueries = AdReports.AdReportApi.AdvertiserReportQueries;

namespace Privonex.Loginapi.LoginZhiHu.Controls
{
    public partial class AccountLogin : UserControl
    {
        /// <summary>
        /// Set by SetLoginInf and replaced on each click by the CopyRequest result, which is what
        /// the worker thread receives.
        /// </summary>
        private MLoginZhiHuAccountReq loginRequest;
        private bool isVerifying;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccountLogin()
        {
            InitializeComponent();
            this.Button_Login.Click += Button_Login_Click;
            this.Button_Cancel_Login.Click += Button_Cancel_Login_Click;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLoginInf(MLoginZhiHuAccountReq req)
        {
            this.loginRequest = req;
            // With a null request, no field is filled and Closing is not hooked, so later clicks
            // stop at the null check in Button_Login_Click.
            if (req == null)
            {
                ShowError("账户信息错误");
            }
            else
            {
                if (!req.CanChangeAdvertiser)
                {
                    this.TextBox_AccountId.IsEnabled = false;
                }
                // An ID of zero or less leaves the box with its existing text.
                if (req.AdvertiserId > 0L)
                {
                    this.TextBox_AccountId.Text = req.AdvertiserId.ToString();
                }
                this.TextBox_AccountName.Text = req.AdvertiserName?.ToString();
                this.TextBox_Token.Text = req.AdvertiserToken?.ToString();

                // The explicit cast throws if LoginForm is a non-Window object; a null LoginForm
                // skips the Closing hook.
                Window val = (Window)LoginWindowController.LoginForm;
                if (val != null)
                {
                    val.Closing += OwnerWindow_Closing;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button_Login_Click(object d, RoutedEventArgs e)
        {
            // Clears any earlier message before the checks start.
            ShowError("");
            if (this.loginRequest == null)
            {
                ShowError("账户信息错误");
                return;
            }
            this.loginRequest = this.loginRequest.CopyRequest();
            string text = this.TextBox_AccountId.Text.Trim();
            // TryParse rejects an empty box, non-digit text and values beyond the long range, for
            // example "12a"; " 123 " passes because it was trimmed first.
            if (!long.TryParse(text, out var result))
            {
                ShowError("校验失败:账户ID不能为空");
                return;
            }
            if (string.IsNullOrEmpty(this.TextBox_AccountName.Text.Trim()))
            {
                ShowError("校验失败:账户名称不能为空");
                return;
            }
            if (this.TextBox_AccountName.Text.Trim().Length > 50)
            {
                ShowError("校验失败:账户名称不能超过50个字符");
                return;
            }
            if (string.IsNullOrEmpty(this.TextBox_Token.Text.Trim()))
            {
                ShowError("校验失败:账户口令不能为空");
                return;
            }
            string text2 = this.TextBox_Token.Text.Trim();
            // After trimming, the token must be 11 to 50 characters long: a 10-character token is
            // rejected and an 11-character token is accepted.
            if (text2.Length <= 10 || text2.Length > 50)
            {
                ShowError("校验失败:账户口令有误");
                return;
            }
            this.loginRequest.AdvertiserId = result;
            this.loginRequest.AdvertiserName = this.TextBox_AccountName.Text.Trim();
            this.loginRequest.AdvertiserToken = text2;
            this.loginRequest.SetSilentFlag(false);
            // The button stays disabled while the thread runs, which blocks a second verification;
            // ResetLoginButton re-enables it from the worker's finally block.
            this.Button_Login.IsEnabled = false;
            this.Button_Login.Content = "正在校验...";
            this.isVerifying = true;
            // A background thread does not keep the process alive, and all UI updates from it go
            // through ShowError or Dispatcher.
            Thread thread = new Thread(VerifyAccount);
            thread.IsBackground = true;
            thread.Start(this.loginRequest);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VerifyAccount(object d)
        {
            try
            {
                ELoginApiStatus e = ELoginApiStatus.LocalFailed;
                LoginApiResult<MLoginZhiHuAccountRsp> o = new LoginApiResult<MLoginZhiHuAccountRsp>();
                MLoginZhiHuAccountReq s = d as MLoginZhiHuAccountReq;
                long v = -1L;
                string w = "";
                e = ELoginApiStatus.ServerFailed;

                // startDate and endDate both resolve to the same day, 400 days before now, in
                // yyyy-MM-dd format, with day grouping.
                DateTime dt = DateTime.Now;
                dt = dt.AddDays(-400d);
                string startDate = dt.ToString("yyyy-MM-dd");
                dt = DateTime.Now;
                dt = dt.AddDays(-400d);
                string endDate = dt.ToString("yyyy-MM-dd");
                Return<AdvertiserReportQueries.ReportResponse> val = (Return<AdvertiserReportQueries.ReportResponse>)AdvertiserReportQueries.FetchReport(new ApiHeader(s.AdvertiserId, s.AdvertiserToken),
                    new AdvertiserReportQueries.Model
                    {
                        startDate = startDate,
                        endDate = endDate,
                        groupUnit = "day"
                    });
                // A status of 0 with data counts as a valid token. With no rows, an item is built
                // from the typed ID and name; otherwise the first row's item is used.
                if ((int)val.Status == 0 && val.Data != null)
                {
                    System.Collections.Generic.List<AdvertiserReportQueries.ReportRow> list = val.Data.GetRows();
                    AdvertiserReportQueries.ReportItem val2 = null;
                    if (list == null || list.Count <= 0)
                    {
                        AdvertiserReportQueries.ReportItem val3 = new AdvertiserReportQueries.ReportItem();
                        val3.Id = s.AdvertiserId;
                        val3.Name = s.AdvertiserName;
                        val2 = val3;
                    }
                    else
                    {
                        val2 = list[0].GetItem();
                    }
                    CompleteLogin(s, val2);
                    return;
                }
                // Code 132 shows a token message and records a ServerFailed result with code -1.
                // Any other code shows only the code and returns without setting a result.
                if (val.Code == 132)
                {
                    w = "校验失败，" + val.Code + "错误：账户口令有误，请检查";
                    ShowError(w);
                    Logger.Log.Error((object)("Token校验失败 " + val.Code + "--" + val.Message));
                }
                else
                {
                    w = "校验失败，" + val.Code + "错误：";
                    ShowError(w);
                    Logger.Log.Error((object)("Token校验失败 " + val.Code + "--" + val.Message));
                    return;
                }
                // This point is reached only from the code 132 branch.
                o.body = null;
                o.status = e;
                o.code = v;
                o.Description = w;
                LoginWindowController.SetLoginResult(o);
            }
            catch (Exception ex)
            {
                // This also catches a null or mistyped argument, because s is dereferenced on the
                // first API call.
                Logger.Log.Error((object)"登录查询出错", ex);
                ShowError("查询出错，请重试");
            }
            finally
            {
                this.isVerifying = false;
                // Invoke blocks the worker until the button is reset on the UI thread; it runs
                // after success, failure and exceptions alike.
                Dispatcher.Invoke((Action)ResetLoginButton);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button_Cancel_Login_Click(object d, RoutedEventArgs e)
        {
            LoginWindowController.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OwnerWindow_Closing(object d, CancelEventArgs e)
        {
            // This stays null if SetLoginInf was given no request; otherwise it marks the current
            // request silent as the window closes.
            if (this.loginRequest != null)
            {
                this.loginRequest.SetSilentFlag(true);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CompleteLogin(MLoginZhiHuAccountReq d, AdvertiserReportQueries.ReportItem e)
        {
            if (e == null)
            {
                // An empty item keeps the e.Name and e.Status reads below from throwing.
                e = new AdvertiserReportQueries.ReportItem();
            }
            LoginApiResult<MLoginZhiHuAccountRsp> val = new LoginApiResult<MLoginZhiHuAccountRsp>();
            ELoginApiStatus e2 = ELoginApiStatus.Sucessed;
            // The name from the report is preferred and the typed name is the fallback; Company
            // takes the item's Status.
            MLoginZhiHuAccountRsp val2 = new MLoginZhiHuAccountRsp
            {
                access_token = d.AdvertiserToken,
                advertiser_id = d.AdvertiserId,
                advertiser_name = (string.IsNullOrEmpty(e.Name) ? d.AdvertiserName : e.Name),
                Company = e.Status,
                IsRelogin = d.IsRelogin,
                Owner = LoginWindowController.LoginForm
            };
            val.body = val2;
            val.status = e2;
            if (d.LoginedCallback != null)
            {
                // A non-null result whose status is not Sucessed vetoes the login: its description
                // is shown and the method returns without SetLoginResult or closing. A null result
                // counts as acceptance.
                LoginApiResult val3 = d.LoginedCallback(val2);
                if (val3 != null && val3.status != ELoginApiStatus.Sucessed)
                {
                    e2 = ELoginApiStatus.LoginCallFailed;
                    val.status = e2;
                    ShowError(val3.Description);
                    return;
                }
            }
            LoginWindowController.SetLoginResult(val);
            // Close is queued through DispatcherInvoker only after the result is set.
            DispatcherInvoker.InvokeTimed(this, delegate
            {
                LoginWindowController.Close();
            }, "", 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowError(string d)
        {
            // Safe to call from the worker thread; an empty string clears the label.
            DispatcherInvoker.InvokeOrRunTimedNoPriority(this, delegate
            {
                Label_Error.Content = d;
            }, "", 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetLoginButton()
        {
            // This touches controls directly, so callers off the UI thread must go through
            // Dispatcher.
            this.Button_Login.IsEnabled = true;
            this.Button_Login.Content = "  校   验  ";
        }
    }
}
