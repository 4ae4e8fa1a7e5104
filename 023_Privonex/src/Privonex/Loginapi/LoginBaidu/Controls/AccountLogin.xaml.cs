using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using App.Dispatch;
using App.Logging;
using App.LoginClient.Account;
using Privonex.Loginapi.LoginBaidu.BaiduApi.Model;
using Privonex.Loginapi.LoginBaidu.Model;
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using BaiduLogin;

namespace Privonex.Loginapi.LoginBaidu.Controls
{
    /// <summary>
    /// Baidu account login (as the Sogou one): the account is checked by reading its info through
    /// the Baidu API with the request's token key; the result goes to the window and it closes.
    /// </summary>
    public partial class AccountLogin : UserControl
    {
        private MLoginBaiduAccountReq mRequest;
        private bool processing;

        public AccountLogin()
        {
            InitializeComponent();
            this.Button_Login.Click += Button_Login_Click;
        }

        public void SetLoginInf(MLoginBaiduAccountReq req)
        {
            this.mRequest = req;
            if (req == null)
            {
                this.ShowError("调用错误");
                return;
            }
            this.TextBox_AccountName.Text = req.AccountName;
            this.TextBox_Password.Password = req.AccountPassword;
            if (req.CanChangeAccount == false)
            {
                this.TextBox_AccountName.IsEnabled = false;
            }
        }

        void Button_Login_Click(object sender, RoutedEventArgs e)
        {
            this.ShowError(string.Empty);
            if (mRequest == null)
            {
                this.ShowError("调用错误");
                return;
            }
            string accountName = this.TextBox_AccountName.Text.Trim();
            if (string.IsNullOrEmpty(accountName))
            {
                this.ShowError("请输入百度登录账号");
                return;
            }
            if (string.IsNullOrEmpty(this.TextBox_Password.Password))
            {
                this.ShowError("请输入百度登录账号的密码");
                return;
            }
            if (processing)
            {
                return;
            }
            mRequest.AccountName = accountName;
            mRequest.AccountPassword = this.TextBox_Password.Password;
            processing = true;
            this.Button_Login.IsEnabled = false;
            new Thread(ProcessLogin) { IsBackground = true }.Start(mRequest);
        }

        private void ProcessLogin(object d)
        {
            MLoginBaiduAccountReq req = (MLoginBaiduAccountReq)d;
            try
            {
                var info = new AccountInfoClient(req.AccountName, req.AccountPassword, req.Token).GetAccountInfo();
                var account = info.GetData();
                if (info.status != LoginApiResultStatus.Success || account == null)
                {
                    var failures = info.header?.failures;
                    string msg = failures != null && failures.Count > 0 ? failures[0].message : "未能登录账号";
                    this.ShowError(info.status == LoginApiResultStatus.WebException ? "连接百度账号服务器失败" : msg);
                    LoginWindowHelper.SetLoginResult(new LoginApiResult<MLoginBaiduAccountRsp>
                    {
                        status = info.status == LoginApiResultStatus.WebException ? ELoginApiStatus.WebFailed : ELoginApiStatus.ServerFailed,
                        Description = msg
                    });
                    return;
                }
                var rsp = new MLoginBaiduAccountRsp
                {
                    AccountId = account.userId,
                    AccountName = req.AccountName,
                    LoginName = req.AccountName,
                    LoginPassword = req.AccountPassword,
                    Owner = LoginWindowHelper.LoginForm
                };
                if (req.LoginedCallback != null)
                {
                    var logincb = req.LoginedCallback(rsp);
                    if (logincb != null && logincb.status != ELoginApiStatus.Sucessed)
                    {
                        ShowError(logincb.Description);
                        return;
                    }
                }
                LoginWindowHelper.SetLoginResult(new LoginApiResult<MLoginBaiduAccountRsp> { status = ELoginApiStatus.Sucessed, body = rsp });
                DispatcherInvoker.InvokeTimed(this, new Action(LoginWindowHelper.Close), "", 0);
            }
            catch (Exception err)
            {
                Logger.Log.Error("百度登录接口出错", err);
                this.ShowError("登录百度账号接口出错");
            }
            finally
            {
                processing = false;
                this.Dispatcher.Invoke(new Action(() => this.Button_Login.IsEnabled = true));
            }
        }

        private void ShowError(string msg)
        {
            DispatcherInvoker.InvokeOrRunTimedNoPriority(this, new Action(() => Label_Error.Content = msg), "", 0);
        }
    }
}
