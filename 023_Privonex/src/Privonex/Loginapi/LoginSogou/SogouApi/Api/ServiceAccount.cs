using System;
using System.Collections.Generic;
using Privonex.Loginapi.LoginSogou.SogouApi.Common;
using Privonex.Loginapi.LoginSogou.SogouApi.Model;
using Privonex.Loginapi.Sougou.AccountService;
using Pro.Custom.HttpRequest;
using System.Net;
using Pro.Custom.HttpRequest.Enum;
using SogouLoginCrypto;


namespace Privonex.Loginapi.LoginSogou.SogouApi.Api
{
    /// <summary>
    /// Wraps the account web service: checks the login details, sets the auth header, and turns
    /// each reply or exception into a LoginApiResult instead of letting it propagate.
    /// </summary>
    [Serializable]
    class ServiceAccount
    {
        AccountService iclient;

        /// <summary>
        /// If validation fails, no header is set, so later calls go out with the blank AuthHeader
        /// that IClient creates.
        /// </summary>
        internal ServiceAccount( LoginapiSogouAuthHeader authheader)
        {
            if (!ValidationAuthHeader(authheader))
            {
                return;
            }
            
            this.IClient.AuthHeaderValue = new AuthHeader{ agentusername = authheader.Agentusername, username=authheader.Username, token=authheader.Token, apiusertype="5660", adType=1};
        }

        //sougou版本
        private void setSogouClientHeader(LoginapiSogouAuthHeader authheader)
        {
            this.IClient.AuthHeaderValue = new AuthHeader() { agentusername="", agentpassword="", username = authheader.Username, password = authheader.Password, token = SogouLoginEncryptor.GetAppKey(), adType=1};
            // Runs after the header is built because it reads the username and plain password back
            // from it and overwrites the password with the encoded form.
            IClient.AuthHeaderValue.password = new EncryptDecrpty().EmcodePassword(IClient.AuthHeaderValue.username,IClient.AuthHeaderValue.password, false);    
        }

        internal LoginApiResult<AccountInfoType> getAccountInfo()
        {
            LoginApiResult<AccountInfoType> result = new LoginApiResult<AccountInfoType>();
            try
            {
                result.body = this.IClient.getAccountInfo();
                result.header = this.ConvertMyResHeader(this.IClient.ResHeaderValue);
                // ConvertMyResHeader returns null when the reply header is null; this line then
                // throws and the general catch reports SystemFail.
                if (result.header.IsFail) { result.status = LoginapiResultStatus.Fail; }
                else { result.status = LoginapiResultStatus.Success; }
                return result;
            }
            catch (WebException wex)
            {
                LogContext.Logger.Error("getAccountInfo", wex);
                result.status = LoginapiResultStatus.WebException;
                result.header = LoginapiMyResHeader.returnWebError(wex);
                return result;
            }
            catch (Exception ex)
            {
                LogContext.Logger.Error("getAccountInfo", ex);
                result.status = LoginapiResultStatus.SystemFail;
                result.header = LoginapiMyResHeader.returnError(ex);
                return result;
            }
        }

        internal LoginApiResult<AccountInfoType> updateAccountInfo(AccountInfoType aModelUser)
        {
            LoginApiResult<AccountInfoType> result = new LoginApiResult<AccountInfoType>();
            try
            {
                // Passed by ref, so the service can replace the model, and the replaced value
                // becomes the result body.
                this.IClient.updateAccountInfo(ref aModelUser);
                result.body = aModelUser;
                result.header = this.ConvertMyResHeader(this.IClient.ResHeaderValue);
                if (result.header.IsFail) { result.status = LoginapiResultStatus.Fail; }
                else { result.status = LoginapiResultStatus.Success; }
                return result;
            }
            catch (WebException wex)
            {
                LogContext.Logger.Error("updateAccountInfo", wex);
                result.status = LoginapiResultStatus.WebException;
                result.header = LoginapiMyResHeader.returnWebError(wex);
                return result;
            }
            catch (Exception ex)
            {
                LogContext.Logger.Error("updateAccountInfo", ex);
                result.status = LoginapiResultStatus.SystemFail;
                result.header = LoginapiMyResHeader.returnError(ex);
                return result;
            }

        }

        internal static string GetDynamicTime()
        {
            string url = "http://v.focus.cn/module/ajax/focusajax.php?module=focusajax&action=getDate";
            // Returns the raw response body, not a parsed date.
            string html = HttpRequestBase.HttpWebRequestHtml(new RequestParament(url, RequestMethod.GET) { ContentType=ContentType.Text.ToString() }, 3).Html;
            return html;
        }


        private AccountService IClient
        {
            get
            {
                // Created on first use with a blank header, so AuthHeaderValue is never null when
                // read here; the constructor then replaces it.
                if (this.iclient == null)
                {
                    this.iclient = new AccountService();
                    this.iclient.AuthHeaderValue = new AuthHeader();
                }
                return iclient;
            }
        }

        private LoginapiMyResHeader ConvertMyResHeader(ResHeader aResHeader)
        {
            if (aResHeader == null) { LogContext.Logger.Error("获取客服关键词设置信息返回头为null!");  return null; }
            LoginapiMyResHeader header = new LoginapiMyResHeader();
            header.Description = aResHeader.desc;
            header.Operations = aResHeader.oprs;
            header.oprtime = aResHeader.oprtime;
            header.quota = aResHeader.quota;
            header.RemainingQuota = aResHeader.rquota;
            header.status = aResHeader.status;
            // With no failure list, IsFail is left untouched; an empty list gives false, and any
            // entry gives true, whatever the status value says.
            if (null == aResHeader.failures) { return header; }
            header.failures = new List<LoginapiMyFailure>();
            foreach (Failure item in aResHeader.failures)
            {
                LoginapiMyFailure failure = new LoginapiMyFailure();
                failure.Code = item.code;
                failure.content = item.content;
                failure.message = item.message;
                failure.position = item.position;
                header.failures.Add(failure);
            }
            header.IsFail = header.failures.Count > 0;
            return header;
        }

        private bool ValidationAuthHeader(LoginapiSogouAuthHeader aMyAuthHeader)
        {
            if (aMyAuthHeader == null) { LogContext.Logger.Error("验证授权码的入口参数不能为空"); return false; }
            // Passes if either the agent name or the user name is present, and likewise for the
            // passwords below.
            if (string.IsNullOrEmpty(aMyAuthHeader.Agentusername) && string.IsNullOrEmpty(aMyAuthHeader.Username))
            {
                LogContext.Logger.Error("验证授权码中 代理账户、用户名同时为空");
                return false;
            }
            // Fails without a log entry, unlike the checks above.
            if ((string.IsNullOrEmpty(aMyAuthHeader.Agentpassword) && string.IsNullOrEmpty(aMyAuthHeader.Password)))
            {
                return false;
            }
            return true;
        }

    }
}
