/*
 * Drives an OAuth-style login through static helpers that share no state. GetCaptchaImage
 * downloads a captcha picture together with the captchakey cookie issued with it.
 * ConfirmAuthorization then posts the credentials and the typed code, sends that key back as a
 * cookie, and treats a marker in the returned HTML as success. RequestAccessToken and
 * RefreshAccessToken post a JSON body and wrap the parsed token reply in a result that reads
 * Success only when both tokens are present.
 */
using System;
using System.Linq;
using System.Text;
using Privonex.Loginapi.Lanmeniaapi;
using Loginapi.Http;
using Lanmeniaapi = Privonex.Loginapi.Lanmeniaapi;

namespace OAuthApi
{
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web;

    using log4net;

    using Newtonsoft.Json;

    /// <summary>
    /// 登录授权
    /// </summary>
    internal class OAuthClient
    {
        /// <summary>
        /// 提交用户登录信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        internal static Privonex.Loginapi.Lanmeniaapi.Model.ConfirmAuthorizationResponse ConfirmAuthorization(Privonex.Loginapi.Lanmeniaapi.Model.ConfirmAuthorizationRequest request)
        {
            // Builds a body of key=value pairs joined by '&'. Name, password, redirect_uri and
            // state are URL-encoded as UTF-8, so a name such as "a b" becomes "a+b". response_type
            // and checkCode are appended exactly as given.
            string postData = string.Empty;
            postData += "login_name=" + HttpUtility.UrlEncode(request.username, Encoding.UTF8);
            postData += "&login_pwd=" + HttpUtility.UrlEncode(request.password, Encoding.UTF8);
            postData += "&response_type=" + request.response_type;
            postData += "&scope=openapi";
            postData += "&redirect_uri=" + HttpUtility.UrlEncode(request.redirect_uri, Encoding.UTF8);
            postData += "&state=" + HttpUtility.UrlEncode(request.state, Encoding.UTF8);
            postData += "&checkCode=" + request.checkCode;
            // The captchakey cookie carries the key obtained from GetCaptchaImage, so it travels
            // with the checkCode the user typed for that image.
            var result = LoginApiClient.SendWebRequest(Privonex.Loginapi.Lanmeniaapi.LoginApiConfig.OAuth_Login_Url, postData, "POST",
                                  new CookieCollection { new System.Net.Cookie("captchakey", request.captchakey, "/", ".gw.zalvovel.cn") });
            // Success is judged only by whether the returned HTML contains the
            // authorization.do?type=oauth marker. The escaped dot and question mark make those
            // characters literal.
            Regex reg = new Regex(@"authorization\.do\?type=oauth", RegexOptions.IgnorePatternWhitespace | RegexOptions.Singleline);
            if (reg.Match(result.Html).Success)
            {
                return new Privonex.Loginapi.Lanmeniaapi.Model.ConfirmAuthorizationResponse { Success = true };
            }
            else
            {
                // Otherwise the body is parsed as a JSON reply, and an empty body skips parsing.
                // If nothing usable results, a failure response with a fixed description replaces
                // it, so this method does not return null from this branch.
                Privonex.Loginapi.Lanmeniaapi.Model.ConfirmAuthorizationResponse fullInfo = null;
                if (!string.IsNullOrEmpty(result.Html))
                {
                    fullInfo = Jw.Common.MyJson.Deserialize<Privonex.Loginapi.Lanmeniaapi.Model.ConfirmAuthorizationResponse>(result.Html);
                }
                if (fullInfo == null)
                {
                    App.Logging.Logger.Log.Error("金证登录授权返回信息解析失败：" + result?.ToString());
                    fullInfo = new Privonex.Loginapi.Lanmeniaapi.Model.ConfirmAuthorizationResponse { Success = false, error_description = "金证登录授权返回信息解析失败。", error = "" };
                }
                return fullInfo;
            }
        }

        /// <summary>
        /// 获取AccessToken
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Privonex.Loginapi.Lanmeniaapi.LoginApiResult<Privonex.Loginapi.Lanmeniaapi.Model.AccessTokenResponse> RequestAccessToken(Privonex.Loginapi.Lanmeniaapi.Model.AccessTokenRequest request)
        {
            // The result starts as Fail and is promoted only after the reply passes the token
            // check below.
            Privonex.Loginapi.Lanmeniaapi.MLoginApiResultStatus status = Privonex.Loginapi.Lanmeniaapi.MLoginApiResultStatus.Fail;
            var header = new Privonex.Loginapi.Lanmeniaapi.ResHeader();
            header.status = (int)status;
            // The request body is JSON, unlike ConfirmAuthorization, which posts a form.
            var response = Jw.Common.MyJson.Deserialize<Privonex.Loginapi.Lanmeniaapi.Model.AccessTokenResponse>(
            LoginApiClient.SendWebRequest(Privonex.Loginapi.Lanmeniaapi.LoginApiConfig.OAuth_GetTokenUrl,
            Jw.Common.MyJson.SerializeObject(request, ""), "POST", null).Html);

            // Both access_token and refresh_token must be non-empty, so a reply with only one
            // counts as Fail. The parsed body is still returned either way, so the caller gets
            // whatever was read.
            if (response != null && !string.IsNullOrEmpty(response.access_token) && !string.IsNullOrEmpty(response.refresh_token))
            {
                status = Privonex.Loginapi.Lanmeniaapi.MLoginApiResultStatus.Success;
                // A header status of 0 marks success, the same value GetCaptchaImage uses.
                header.status = 0;
            }
            var result = new Privonex.Loginapi.Lanmeniaapi.LoginApiResult<Privonex.Loginapi.Lanmeniaapi.Model.AccessTokenResponse>();
            result.status = status;
            result.body = response;
            result.header = header;
            return result;
        }

        /// <summary>
        /// 获取刷新Token
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Privonex.Loginapi.Lanmeniaapi.LoginApiResult<Privonex.Loginapi.Lanmeniaapi.Model.AccessTokenResponse> RefreshAccessToken(Privonex.Loginapi.Lanmeniaapi.Model.AccessTokenRefreshRequest request)
        {
            // Same flow as RequestAccessToken, differing only in the endpoint and the request
            // type.
            Privonex.Loginapi.Lanmeniaapi.MLoginApiResultStatus status = Privonex.Loginapi.Lanmeniaapi.MLoginApiResultStatus.Fail;
            var header = new Privonex.Loginapi.Lanmeniaapi.ResHeader();
            header.status = (int)status;
            var response = Jw.Common.MyJson.Deserialize<Privonex.Loginapi.Lanmeniaapi.Model.AccessTokenResponse>(LoginApiClient.SendWebRequest(Privonex.Loginapi.Lanmeniaapi.LoginApiConfig.OAuth_RefreshTokenUrl,
            Jw.Common.MyJson.SerializeObject(request, ""), "POST", null).Html);

            if (response != null && !string.IsNullOrEmpty(response.access_token) && !string.IsNullOrEmpty(response.refresh_token))
            {
                status = Privonex.Loginapi.Lanmeniaapi.MLoginApiResultStatus.Success;
                header.status = 0;
            }
            var result = new Privonex.Loginapi.Lanmeniaapi.LoginApiResult<Privonex.Loginapi.Lanmeniaapi.Model.AccessTokenResponse>();
            result.status = status;
            result.body = response;
            result.header = header;
            return result;
        }

        /// <summary>
        /// 图片验证码
        /// </summary>
        /// <returns></returns>
        public static Privonex.Loginapi.Lanmeniaapi.LoginApiResult<Privonex.Loginapi.Lanmeniaapi.Model.CaptchaImageRespone> GetCaptchaImage()
        {
            var captchaKey = string.Empty;
            // The captcha key comes back through the out parameter, read from the response cookie,
            // and the image bytes are the response body.
            var imageBytes = DownloadCaptchaImage("https://login.zalvovel.cn/ahautologin/ashx/CaptchaImage.ashx?data=", out captchaKey);
            // A null image or an empty key both give SystemFail with header status -1 and no body.
            // Only the missing key is logged here, because DownloadCaptchaImage logs its own
            // exceptions.
            if (imageBytes == null || string.IsNullOrEmpty(captchaKey))
            {
                if (string.IsNullOrEmpty(captchaKey))
                {
                    App.Logging.Logger.Log.Error("GetCaptchCode：CaptchaKey为空");
                }
                return new Privonex.Loginapi.Lanmeniaapi.LoginApiResult<Privonex.Loginapi.Lanmeniaapi.Model.CaptchaImageRespone>
                {
                    status = Privonex.Loginapi.Lanmeniaapi.MLoginApiResultStatus.SystemFail,
                    header = new Privonex.Loginapi.Lanmeniaapi.ResHeader() { status = -1, }
                };
            }
            var captcha = new Privonex.Loginapi.Lanmeniaapi.Model.CaptchaImageRespone { CaptchaKey = captchaKey, Image = imageBytes };
            return new Privonex.Loginapi.Lanmeniaapi.LoginApiResult<Privonex.Loginapi.Lanmeniaapi.Model.CaptchaImageRespone>
            {
                status = Privonex.Loginapi.Lanmeniaapi.MLoginApiResultStatus.Success,
                body = captcha,
                header = new Privonex.Loginapi.Lanmeniaapi.ResHeader() { status = 0, }
            };
        }

        /// <summary>
        /// Issues a GET, applies the configured timeout only when it is positive, and uses the
        /// configured proxy only when the system proxy is off. The response body is copied into a
        /// byte array. Any exception is logged and yields null, leaving captchaKey empty unless it
        /// had already been read.
        /// </summary>
        private static byte[] DownloadCaptchaImage(string url, out string captchaKey)
        {
            System.Net.HttpWebRequest httpWebRequest = null;
            Stream responseStream = null;
            byte[] buffer = null;
            captchaKey = string.Empty;
            try
            {
                httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                // HttpWebRequest fills response.Cookies only when a CookieContainer is set, so
                // this line is what makes the captchakey cookie readable.
                httpWebRequest.CookieContainer = new CookieContainer();
                httpWebRequest.Method = "GET";
                if (Privonex.Loginapi.Lanmeniaapi.LoginApiConfig.APITimeOut > 0)
                {
                    httpWebRequest.Timeout = Privonex.Loginapi.Lanmeniaapi.LoginApiConfig.APITimeOut;
                }
                if (!Privonex.Loginapi.Lanmeniaapi.LoginApiConfig.IsSysProxy)
                {
                    httpWebRequest.Proxy = Privonex.Loginapi.Lanmeniaapi.LoginApiConfig.Proxy;
                }
                using (var response = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    if (response.Cookies != null)
                    {
                        // If no captchakey cookie is present, the indexer yields null and reading
                        // Value throws. The catch below turns that into a null return.
                        captchaKey = response.Cookies["captchakey"].Value;
                    }
                    using (var stream = response.GetResponseStream())
                    {
                        using (var ms = new MemoryStream())
                        {
                            // Copies in 512-byte chunks until Read returns 0. A 1300-byte image
                            // takes at least three reads (512 + 512 + 276), since Read may return
                            // fewer bytes per call.
                            byte[] chunk = new byte[512];
                            int count = 0;
                            while ((count = stream.Read(chunk, 0, chunk.Length)) > 0)
                            {
                                ms.Write(chunk, 0, count);
                            }
                            buffer = ms.ToArray();
                        }
                    }
                }
                return buffer;
            }
            catch (Exception ex)
            {
                App.Logging.Logger.Log.Error("HttpWebResponseUtility.CreateGetHttpResponse :" + url, ex);
                return null;
            }
            finally
            {
                // Abort runs after the using blocks have closed the response. Cleanup errors are
                // logged and swallowed so they cannot replace the value being returned.
                try
                {
                    if (httpWebRequest != null)
                    {
                        httpWebRequest.Abort();
                        httpWebRequest = null;
                    }
                    if (responseStream != null)
                    {
                        responseStream.Close();
                        responseStream = null;
                    }
                }
                catch (Exception closeEx)
                {
                    App.Logging.Logger.Log.Error("HttpWebResponseUtility", closeEx);
                }
            }
        }
    }
}
