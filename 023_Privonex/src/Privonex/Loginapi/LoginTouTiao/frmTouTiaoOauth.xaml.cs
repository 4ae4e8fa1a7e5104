/*
 * Runs a Toutiao OAuth login in a popup: on load it opens a signed authorization URL carrying a
 * random state, then a thread-pool worker polls an API for a token while the embedded browser's
 * DocumentCompleted handler fills in the stored advertiser name and password. The worker records
 * the outcome in the public LoginApiStatus and OauthTokenRsp fields and then closes the window, so
 * callers should read those fields after it closes.
 */
namespace Privonex.Loginapi.LoginTouTiao
{
    using App.Logging;
    using Pro.Custom.HttpRequest;
    using Pro.Custom.HttpRequest.Enum;
    using Jw.Control;
    using Privonex.Loginapi.LoginTouTiao.Model;
    using Privonex.Loginapi.MyEnum;
    using Serialization;
    using System;
    using System.Diagnostics;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms;
    using TouTiao.Config;

    /// <summary>
    /// frmTouTiaoOauth.xaml 的交互逻辑
    /// </summary>
    public partial class frmTouTiaoOauth : JwWindowPopup
    {

        /// <summary>
        /// Written by the worker thread, and set to LocalFailed for a null request, a missing token
        /// or an exception.
        /// </summary>
        public ELoginApiStatus LoginApiStatus;
        public MTouTiaoOauthTokenRsp OauthTokenRsp;
        MLoginTouTiaoAccountReq m_loginReq;
        JwWindowWebBrowser m_webBrower;

        public frmTouTiaoOauth(MLoginTouTiaoAccountReq loginReq)
        {
            InitializeComponent();
            m_loginReq = loginReq;
            m_webBrower = new JwWindowWebBrowser(WebBrower_Grid);
            m_webBrower.WebBrowser.DocumentCompleted += WebBrowser_DocumentCompleted;
            this.Loaded += FrmTouTiaoOauth_Loaded;
        }

        private void FrmTouTiaoOauth_Loaded(object d, RoutedEventArgs e)
        {
            try
            {
                // The state is a fresh GUID with hyphens removed, in lower case, so it is 32 hex
                // characters; this same URI is stored as the session key and later sent as the
                // code.
                string Uri = m_loginReq.GetLoginLabel() + "&state=" + Guid.NewGuid().ToString().Replace("-", "").ToLower();
                // Process.Start hands the signed URL to the system's default handler, so it opens
                // outside this window.
                Process.Start(ClientCredentials.BuildSignUrl(Uri));
                m_loginReq.SetSessionKey(Uri);
                // Polling runs off the UI thread because it sleeps between attempts.
                ThreadPool.QueueUserWorkItem(Invoke_Codes, m_loginReq);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("FrmTouTiaoOauth_Loaded", ex);
            }
        }

        private void WebBrowser_DocumentCompleted(object d, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                HtmlDocument doc = m_webBrower.WebBrowser.Document;
                if (doc != null)
                {
                    HtmlElement iscode = doc.GetElementById("iscode");
                    if (iscode != null)
                    {
                        // The element with id iscode is clicked on every completed document where
                        // it exists.
                        iscode.InvokeMember("click");
                    }
                    HtmlElement username = doc.GetElementById("username");
                    // Fields are filled only while empty, so text the user already typed, or an
                    // earlier fill, is kept when DocumentCompleted fires again.
                    if (username != null && string.IsNullOrEmpty(username.GetAttribute("value")))
                    {
                        username.SetAttribute("value", m_loginReq.AdvertiserName);
                        username.SetAttribute("defaultValue", "defaultValue");
                    }

                    HtmlElement pwd = doc.GetElementById("pwd");
                    if (pwd != null && string.IsNullOrEmpty(pwd.GetAttribute("value")))
                    {
                        pwd.SetAttribute("value", m_loginReq.AdvertiserPassword);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("WebBrowser_DocumentCompleted", ex);
            }
        }

        private void Invoke_Codes(object d)
        {
            try
            {
                // An argument that is not a request becomes null here, which
                // GetOauthTokenRspByCode turns into null and so LocalFailed.
                MLoginTouTiaoAccountReq reqOauthCode = d as MLoginTouTiaoAccountReq;
                MTouTiaoOauthTokenRsp tokenRsp = GetOauthTokenRspByCode(reqOauthCode);
                if (tokenRsp == null)
                {
                    LoginApiStatus = ELoginApiStatus.LocalFailed;
                    return;
                }
                OauthTokenRsp = tokenRsp;
                LoginApiStatus = ELoginApiStatus.Sucessed;
            }
            catch (Exception ex)
            {
                LoginApiStatus = ELoginApiStatus.LocalFailed;
                Logger.Log.Error("Invoke_Codes", ex);
            }
            finally
            {
                // Close must run on the UI thread, so it goes through the Dispatcher; because this
                // is in finally, the window closes on success, failure and exception alike.
                this.Dispatcher.Invoke(
                    new Action(
                        delegate
                        {
                            this.Close();
                        }
                        )
                    );
            }

        }

        private MTouTiaoOauthTokenRsp GetOauthTokenRspByCode(MLoginTouTiaoAccountReq d)
        {
            if (d == null)
            {
                return null;
            }
            try
            {
                // Only an empty response leads to a retry: five tries one second apart, so about
                // five seconds at most before null. Any non-empty reply ends the loop at once,
                // returning the token if access_token is set and null otherwise.
                for (int i = 0; i < 5; i++)
                {
                    System.Threading.Thread.Sleep(1000);
                    string rsp = AttachOauthCode2Url(d.GetSessionKey());
                    if (string.IsNullOrEmpty(rsp))
                        continue;
                    MTouTiaoOauthTokenRsp tokenRsp = JsonHelper.DeserializeFromJson<MTouTiaoOauthTokenRsp>(rsp);
                    if (tokenRsp != null && !string.IsNullOrEmpty(tokenRsp.access_token))
                    {
                        return tokenRsp;
                    }
                    else
                    {
                        Logger.Log.Error($"GetOauthTokenRspByCode_正常运行，首次请求执行出错：{rsp}");
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("OauthCodeReq_RunAlgLog_Error", ex);

            }
            return null;
        }

        /// <summary>
        /// Sends a GET to ApiBaseUrl with the given value as the code query parameter and returns
        /// the body. It returns an empty string when the request state is not Success, which the
        /// caller treats as a retry.
        /// </summary>
        private string AttachOauthCode2Url(string d)
        {
            RequestResult rlt = HttpRequestBase.HttpWebRequestHtml(
                new RequestParament(
                    String.Format(ClientCredentials.ApiBaseUrl + "?code={0}", d),
                    RequestMethod.GET
                    ));
            if (rlt.State == EWebStatus.Success)
            {
                return rlt.Html;
            }
            return string.Empty;
        }
    }
}
