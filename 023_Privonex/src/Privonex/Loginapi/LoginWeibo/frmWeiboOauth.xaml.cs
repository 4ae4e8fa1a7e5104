/*
 * Runs a Weibo OAuth sign-in for one advertiser and reports the outcome through public fields. On
 * load it appends a random state value to the request's resource text and opens the built
 * authorize URL in an external process. It then stores that URL on the request and starts a pool
 * thread that polls for the token. Whenever the embedded browser finishes a page, the handler
 * clicks the submit element and fills empty user and password fields from the request. The polling
 * thread sets OauthTokenRsp and LoginApiStatus and then always closes the window on the UI thread,
 * so callers read both fields after it closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Threading;
using System.Web;
using Jw.Common;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using Privonex.Loginapi.MyEnum;
using Privonex.Loginapi.Common;

using System.Windows.Forms;



using System.Diagnostics;
using Jw.Control;
using Privonex.Loginapi.LoginWeibo.Model; 
using System.Windows.Automation;
using App.Logging;
using WeiboAuthorization;



namespace Privonex.Loginapi.LoginWeibo
{
    /// <summary>
    /// frmWeiboOauth.xaml 的交互逻辑
    /// </summary>
    public partial class frmWeiboOauth : JwWindowPopup
    {
        /// <summary>
        /// Written on the pool thread before the window is closed.
        /// </summary>
        public ELoginApiStatus LoginApiStatus;
        private MLoginWeiboAccountReq m_Req;
        private JwWindowWebBrowser m_JwWindowWebBrowser;

        /// <summary>
        /// Stays null unless polling received a response with a non-empty access_token.
        /// </summary>
        public MWeiboOauthTokenRsp OauthTokenRsp;


        public frmWeiboOauth(MLoginWeiboAccountReq loginReq)
        {
            InitializeComponent();
            m_Req = loginReq;
            m_JwWindowWebBrowser = new JwWindowWebBrowser(WebBrower_Grid);
            m_JwWindowWebBrowser.WebBrowser.DocumentCompleted += WebBrowser1_DocumentCompleted;
            this.Loaded += frmWiethatLogin_Loaded;
        }

        void frmWiethatLogin_Loaded(object d, RoutedEventArgs e)
        {
            try
            {
                // The state is a Guid with its dashes removed and lowercased, which gives 32 hex
                // characters.
                string url = m_Req.GetResourceText() + "&state=" + Guid.NewGuid().ToString().Replace("-", "").ToLower();

                Process.Start(AuthorizeUrlBuilder.BuildAuthorizeUrl(url, "BROWSER_ARGUMENT_1", "BROWSER_ARGUMENT_2", "BROWSER_ARGUMENT_3"));

                // The URL with its state is stored before the thread is queued, because
                // GetAdvertisers reads it back through GetExtraInfo to poll.
                m_Req.SetExtraInfo(url);
                System.Threading.ThreadPool.QueueUserWorkItem(LoginThread, m_Req);
            }
            catch (Exception er)
            {
                Logger.Log.Error("error", er);
            }
        }

        void WebBrowser1_DocumentCompleted(object d, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                System.Windows.Forms.HtmlDocument doc = m_JwWindowWebBrowser.WebBrowser.Document;

                if (doc != null)
                {
                    // Each element is looked up separately and skipped when absent, so this
                    // handler can run on every page load.
                    System.Windows.Forms.HtmlElement heOk = doc.GetElementById("caa-submit");
                    if (heOk != null)
                    {
                        heOk.InvokeMember("click");
                    }

                    System.Windows.Forms.HtmlElement heUsername = doc.GetElementById("userId");
                    // Only empty fields are filled, so later page loads do not overwrite a value
                    // already present.
                    if (heUsername != null && string.IsNullOrEmpty(heUsername.GetAttribute("value")))
                    {
                        heUsername.SetAttribute("value", m_Req.AdvertiserName);
                        heUsername.SetAttribute("ATTRIBUTE_PLACEHOLDER", "ATTRIBUTE_PLACEHOLDER");
                    }

                    System.Windows.Forms.HtmlElement hePassword = doc.GetElementById("passwd");
                    if (hePassword != null && string.IsNullOrEmpty(hePassword.GetAttribute("value")))
                    {
                        hePassword.SetAttribute("value", m_Req.AdvertiserPassword);
                    }
                }
            }
            catch (Exception er)
            {
                Logger.Log.Error("error", er);
            }
        }

        void LoginThread(object d)
        {
            try
            {
                // If d is not an MLoginWeiboAccountReq, req is null, GetAdvertisers returns null
                // and the status becomes LocalFailed.
                MLoginWeiboAccountReq req = d as MLoginWeiboAccountReq;
                OauthTokenRsp = this.GetAdvertisers(req);
                if (OauthTokenRsp == null)
                {
                    this.LoginApiStatus = ELoginApiStatus.LocalFailed;
                    return;
                }

                this.LoginApiStatus = ELoginApiStatus.Sucessed;
                return;
            }
            catch (Exception er)
            {
                LoginApiStatus = ELoginApiStatus.LocalFailed;
                Logger.Log.Error("AesEncrypt", er); 

                return;
            }
            finally
            {
                // finally runs on every path, including exceptions; Invoke moves Close onto the UI
                // thread because this method runs on a pool thread.
                Dispatcher.Invoke(new Action(() =>
                {
                    this.Close();
                }));
            }
        }

        MWeiboOauthTokenRsp GetAdvertisers(MLoginWeiboAccountReq d)
        {
            if (d == null)
            {
                return null;
            }

            try
            {
                // At most five attempts, each preceded by a one-second sleep, so polling waits
                // about five seconds plus request time. An empty response means try again, and the
                // first non-empty response ends the loop either way.
                for (int i = 0; i < 5; i++)
                {
                    System.Threading.Thread.Sleep(1000);
                    string rsp = HtmlResponne(d.GetExtraInfo());
                    if (!string.IsNullOrEmpty(rsp))
                    {
                        // A non-empty body without access_token is logged and returns null rather
                        // than being retried.
                        MWeiboOauthTokenRsp rspinfo = Jw.Common.MyJson.Deserialize<MWeiboOauthTokenRsp> (rsp);
                        if (rspinfo != null && !string.IsNullOrEmpty(rspinfo.access_token))
                        {
                            return rspinfo;
                        }
                        else
                        {
                            Logger.Log.Error("GetAdvertisers:" + rsp);
                            return null;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // An exception in any attempt ends polling, and the method falls through to return
                // null.
                Logger.Log.Error("error", er);
            }

            return null;
        }

        string HtmlResponne(string url)
        {
            // The stored URL is appended directly to AuthorizeEndpoint and fetched with GET.
            RequestResult r = Pro.Custom.HttpRequest.HttpRequestBase.HttpWebRequestHtml(new RequestParament(string.Format(AuthorizeUrlBuilder.AuthorizeEndpoint + "{0}", url), RequestMethod.GET));

            // Any state other than Success yields an empty string, which the polling loop treats
            // as not ready yet.
            if (r.State == EWebStatus.Success)
            {
                return r.Html;
            }

            return string.Empty;
        }
    }
}
