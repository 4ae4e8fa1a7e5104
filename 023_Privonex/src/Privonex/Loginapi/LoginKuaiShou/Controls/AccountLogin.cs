/*
 * A WPF control runs a browser-based OAuth binding and waits for its token. SetLoginInf stores the
 * request; if there is no request or no OauthHost, it shows the support text instead. A login
 * click clones the request, disables the button and starts a background thread. That thread opens
 * a bind URL carrying a fresh client id, then polls the auth client with that id once a second.
 * Status 1 runs the callback and closes the login window, and status 2 shows an error. UI updates
 * go through the dispatcher because the worker runs off the UI thread.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using App.Dispatch;
using App.Logging;
using Jw.Common;
using Privonex.Loginapi.LoginKuaiShou.Model;
using KuaishouAuthentication;
using LoginWindowBridge;
using Strings;

namespace Privonex.Loginapi.LoginKuaiShou.Controls;

/// <summary>
/// AccountLogin.xaml 的交互逻辑
/// </summary>
public partial class AccountLogin
{
    /// <summary>
    /// Set by SetLoginInf and replaced with a fresh clone on each login click; a null value or an
    /// empty OauthHost sends the click to Out_藍奏云.
    /// </summary>
    private MAccountLoginReq _Request;

    public AccountLogin()
    {
        this.InitializeComponent();

        this.Button_Login.Click += this.Button_Login_Click;
        this.Button_Cancel_Login.Click += this.Button_Cancel_Login_Click;
    }

    /// <summary>
    /// 设置账户登录参数
    /// </summary>
    public void SetLoginInf(MAccountLoginReq req)
    {
        // Stored before the check, so a rejected request still reaches Button_Login_Click, which
        // then takes the support branch.
        this._Request = req;
        if (req is null || string.IsNullOrEmpty(req.OauthHost))
        {
            this.TipsError_ShowText("身份认证服务器不存在，暂不可以登录");

            this.AuthTip("如有问题，请联系客户服务");

            this.Button_Login.Content = "客户服务";
            return;
        }
    }

    private void Button_Login_Click(object sender, RoutedEventArgs e)
    {
        if (this._Request is null || string.IsNullOrEmpty(this._Request.OauthHost))
        {
            Out_藍奏云();
            return;
        }
        this.TipsError_ShowText("");

        this.AuthTip("请确认是否完成认证 （30s内完成认证）");

        // The worker gets its own copy: the state set during the attempt lives on that copy, while
        // role, host and callback carry over.
        this._Request = this._Request.Clone();

        this._Request.SetStopPolling(false);

        this.Button_Login.IsEnabled = false;
        this.Button_Login.Content = "认证中";
        // Polling can sleep for up to 30 s, so it runs off the UI thread; IsBackground keeps it
        // from holding the process open at exit.
        var th = new System.Threading.Thread(obj => Privonex_PingTai_OAuth(obj))
        {
            IsBackground = true
        };
        th.Start(this._Request);
    }

    private void Privonex_PingTai_OAuth(object obj)
    {
        try
        {
            //开始认证
            var req = obj as MAccountLoginReq;

            var errMsg = "认证失败，请重试";
            var token = PrivonexOauth_With_JinMi(req);
            // Status 1 comes only from a reply with a non-empty access_token; 2 means polling ran
            // out or threw; 3, from the stop flag, falls through with no message.
            if (token.status == 1)
            {
                var  r= true;
                 //执行回调
                 if (req.LoginedCallback is not null)
                 {
                   // If the callback returns false, the error is shown, but the window is still
                   // closed below.
                   r= req.LoginedCallback(token);
                   //不成功还原
                   if(!r)
                   this.TipsError_ShowText(errMsg);
                 }


                //关闭窗体返回值
                this.CloseWindow_With_DialogResult(r);
            }

            else if (token.status == 2)
            {
                this.TipsError_ShowText(errMsg);
                Logger.Log.Error("--TipsError_ShowText--" + errMsg);
            }

        }
        catch (Exception ex)
        {
            Logger.Log.Error("认证错误：", ex);
            this.TipsError_ShowText("认证错误：请重试或联系客户服务");
        }
        finally
        {
          // This runs after success, timeout or exception alike, and it is marshalled to the UI
          // thread because this method runs on the worker.
          this.Dispatcher.Invoke(() => 
          {
              this.Button_Login.IsEnabled= true;
              this.Button_Login.Content = "授权登录";
         });
        
        }
    }

    private void Button_Cancel_Login_Click(object sender, RoutedEventArgs e)
    {
        this.CloseWindow_With_DialogResult();
    }

    private void CloseWindow_With_DialogResult(bool b = false)
    {
        DispatcherInvoker.InvokeTimed(this, () =>
        {
            LoginWindowHelper.Close();
        }, "", 0);
    }

    /// <summary>
    /// 进行OAuth认证
    /// </summary>
    /// <param name="req"></param>
    private MOauthTokenRsp PrivonexOauth_With_JinMi(MAccountLoginReq req)
    {

        string clientId = string.Empty;
        string apiUrl = req.OauthHost;
        if (string.IsNullOrEmpty(apiUrl))
        {
            apiUrl = Strings.StringResources.LoadedText;
        }
        //代理商
        if (req.AccRole == EAccRole.Agent)
        {
            // The id is a prefix plus the GUID as 32 lowercase hex digits with hyphens removed;
            // the prefix is "HuaJw-" for agents and "HuaJw-Child-" for other roles.
            clientId = "HuaJw-" + Guid.NewGuid().ToString().Replace("-", "").ToLower();
            apiUrl += "https://ep.e.kuaishou.com/rest/openapi/";
            apiUrl = apiUrl + "auth/bind?client_id=" + clientId;
        }
        else
        {
            clientId = "HuaJw-Child-" + Guid.NewGuid().ToString().Replace("-", "").ToLower();
            apiUrl = apiUrl + "auth/bind?client_id=" + clientId;
        }
        // The browser step happens before the state is stored and polling starts; polling then
        // looks up the result under this same clientId.
        System.Diagnostics.Process.Start(apiUrl);
        req.SetState(clientId);
        var st = Privonex_大金鱼_Token(req);
        return st;
    }

    private void TipsError_ShowText(string msg)
    {
        DispatcherInvoker.InvokeTimed(this, () =>
        {
            this.Label_Error.Content = msg;
        }, "", 0);

    }
    private void AuthTip(string tip)
    {
        DispatcherInvoker.InvokeTimed(this, () =>
        {
            this.Label_Auth_Tip.Content = tip;
        }, "", 0);

    }

    /// <summary>
    /// 获取大金鱼Token
    /// </summary>
    /// <param name="reg"></param>
    /// <returns></returns>
    private MOauthTokenRsp Privonex_大金鱼_Token(MAccountLoginReq reg)
    {
        if (reg is null)
        {
            return null;
        }
        try
        {
            // Thirty polls one second apart, so after about 30 s with no answer the result is status
            // 2.
            for (int i = 0; i < 30; i++)
            {
                // Each loop sleeps first, so the first query runs one second after the URL is
                // launched and the last one about 30 s in.
                System.Threading.Thread.Sleep(1000);

                //进行认证
                string json = KuaishouAuthClient.QueryEndpoint(reg.GetState());
                //不为空
                if (!string.IsNullOrEmpty(json))
                {
                    // The first non-empty reply ends polling: a token gives status 1, a set stop
                    // flag gives status 3, and anything else is logged and returns null; an empty
                    // reply keeps looping.
                    var rsp = MyJson.Deserialize<MOauthTokenRsp>(json);
                    //账户信息正确
                    if (rsp is not null && !string.IsNullOrEmpty(rsp.access_token) && !reg.GetStopPolling())
                    {
                        rsp.status = 1;
                        return rsp;
                    }
                    else
                    {
                        if (reg.GetStopPolling())
                        {
                            return new MOauthTokenRsp() { status = 3 };
                        }
                        Logger.Log.Error("--服务器返回授权失败--" + json);

                        return null;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // An exception from the sleep, the query or the deserialization ends polling early,
            // and the method still returns status 2.
            Logger.Log.Error("验证超时", ex);
        }

        return new MOauthTokenRsp() { status = 2 };

    }

    private void Out_藍奏云()
    {
        System.Diagnostics.Process.Start("客户服务联系方式");
    }

}
