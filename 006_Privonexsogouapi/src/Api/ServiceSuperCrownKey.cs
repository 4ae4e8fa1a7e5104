/*
 * Wraps three Sogou web service proxies (super crown keys, agent page preview and client page
 * preview), each in a MyService subclass that creates one proxy on first use and fills its
 * AuthHeader in the constructor. Every public method follows the same path. It calls the proxy,
 * copies any returned data into body, converts the proxy's ResHeaderValue into a MyResHeader, and
 * sets status to Fail or Success from that header's IsFail. A WebException becomes status
 * WebException and any other exception becomes SystemFail; both are logged through
 * LogHelper.ApiErrorLogger and returned, never rethrown. The three header converters differ only
 * in the ResHeader type they accept, since each proxy namespace defines its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Privonex.sogouapi.Sogou.SuperCrownKeyClientService;
using Privonex.sogouapi.MyEnum;
using Privonex.sogouapi.Common;
using System.Net;
using log4net;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// Client for super crown key operations; all five public methods share one proxy instance and
    /// read its response header right after each call.
    /// </summary>
    [Serializable]
    public class ServiceSuperCrownKey : MyService
    {
        /// <summary>
        /// Backing field for IClient; stays null until the first access, after which every call on
        /// this instance reuses the same proxy and therefore the same auth header.
        /// </summary>
        private Sogou.SuperCrownKeyClientService.SuperCrownKeyService iclient;
        public ServiceSuperCrownKey(SogouAuthHeader authheader)
        {
            // When ValidationAuthHeader rejects the header the constructor stops here, so the
            // proxy, once IClient first creates it, carries only the blank AuthHeader made in that
            // getter.
            if (!this.ValidationAuthHeader(authheader))
            {
                return;
            }
            this.setSogouClientHeader(authheader);
        }

        /// <summary>
        /// Builds the proxy header from the caller's username and password plus the shared
        /// TokenLibrary.SogouUserToken. The password field is first set to the plain value and then
        /// overwritten by GeneratePwd, which reads both username and that plain value back from the
        /// header, so those assignments must come before the last line.
        /// </summary>
        private void setSogouClientHeader(SogouAuthHeader authheader)
        {
            this.IClient.AuthHeaderValue = new AuthHeader();
            this.IClient.AuthHeaderValue.agentusername = "";
            this.IClient.AuthHeaderValue.agentpassword = "";
            this.IClient.AuthHeaderValue.username = authheader.Username;
            this.IClient.AuthHeaderValue.password = authheader.Password;
            this.IClient.AuthHeaderValue.token = TokenLibrary.SogouUserToken;
            // The false argument is passed through to GeneratePwd unchanged.
            this.IClient.AuthHeaderValue.password = new ApiGetPassword().GeneratePwd(this.IClient.AuthHeaderValue.username, this.IClient.AuthHeaderValue.password, false);
        }

        /// <summary>
        /// 添加超级皇冠密钥
        /// </summary>
        /// <param name="aDeviceType">设备线路类型。1：为PC端设备线路。 2：为移动端设备线路（暂未开放）。</param>
        public ApiResult<List<CpcSuperCrownKeyType>> addSuperCrownKey(List<CpcSuperCrownKeyType> cpcCrownKey, int aDeviceType)
        {
            // The result object is created outside try so every catch branch can fill and return
            // it.
            ApiResult<List<CpcSuperCrownKeyType>> apiResult = new ApiResult<List<CpcSuperCrownKeyType>>();
            try
            {
                // A null list throws here and ends in the general catch as SystemFail before any
                // request is sent.
                CpcSuperCrownKeyType[] res = cpcCrownKey.ToArray();
                // The array is passed by ref, so whatever array the proxy leaves in res after the
                // call, not the caller's list, becomes the body.
                this.IClient.addSuperCrownKey(ref res, aDeviceType, true);
                // A null array from the service leaves body unset while status is still decided
                // from the header.
                if (res != null)
                {
                    apiResult.body = res.ToList();
                }
                // Must be read after the call: ResHeaderValue on this shared proxy holds the
                // header of the most recent request.
                apiResult.header = this.ConvertMyResHeader(this.IClient.ResHeaderValue);
                // For example, a response header with two failure entries gives IsFail true, so
                // status is Fail even though body may already hold the returned keys.
                if (apiResult.header.IsFail)
                {
                    apiResult.status = ResultStatus.Fail;
                }
                else
                {
                    apiResult.status = ResultStatus.Success;
                }

                return apiResult;
            }
            catch (WebException webex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_超级皇冠密钥", webex);
                apiResult.status = ResultStatus.WebException;
                apiResult.header = MyResHeader.returnWebError(webex);
                return apiResult;
            }
            catch (Exception ex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_超级皇冠密钥", ex);
                apiResult.status = ResultStatus.SystemFail;
                apiResult.header = MyResHeader.returnError(ex);
                return apiResult;
            }
        }

        /// <summary>
        /// 更新超级皇冠密钥
        /// </summary>
        /// <param name="aDevicetType">设备线路类型。1：为PC端设备线路。 2：为移动端设备线路（暂未开放）。</param>
        public ApiResult<List<CpcSuperCrownKeyType>> updateSuperCrownKey(List<CpcSuperCrownKeyType> cpcCrownKey, int aDevicetType)
        {
            ApiResult<List<CpcSuperCrownKeyType>> apiResult = new ApiResult<List<CpcSuperCrownKeyType>>();
            try
            {
                // Same ref-array exchange as addSuperCrownKey, here against updateSuperCrownKey;
                // aDevicetType is forwarded unchanged.
                CpcSuperCrownKeyType[] res = cpcCrownKey.ToArray();
                this.IClient.updateSuperCrownKey(ref res, aDevicetType, true);
                if (res != null)
                {
                    apiResult.body = res.ToList();
                }
                apiResult.header = this.ConvertMyResHeader(this.IClient.ResHeaderValue);
                if (apiResult.header.IsFail)
                {
                    apiResult.status = ResultStatus.Fail;
                }
                else
                {
                    apiResult.status = ResultStatus.Success;
                }

                return apiResult;
            }
            catch (WebException webex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_超级皇冠密钥", webex);
                apiResult.status = ResultStatus.WebException;
                apiResult.header = MyResHeader.returnWebError(webex);
                return apiResult;
            }
            catch (Exception ex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_超级皇冠密钥", ex);
                apiResult.status = ResultStatus.SystemFail;
                apiResult.header = MyResHeader.returnError(ex);
                return apiResult;
            }
        }

        /// <summary>
        /// 根据SuperCrownKeyId删除超级皇冠密钥
        /// </summary>
        /// <param name="aDeviceType">设备线路类型。1：为PC端设备线路。 2：为移动端设备线路（暂未开放）。</param>
        public ApiResult<object> deleteSuperCrownKey(List<long> SuperCrownKeyIds, int aDeviceType)
        {
            ApiResult<object> apiResult = new ApiResult<object>();
            try
            {
                // The delete call returns a string rather than key objects; it is stored unchanged
                // in body, which is why this method returns ApiResult<object>.
                string res = this.IClient.deleteSuperCrownKey(SuperCrownKeyIds.ToArray(), aDeviceType, true);
                apiResult.body = res;
                // Status follows the same rule as the other calls: any failure entry in the header
                // makes it Fail.
                apiResult.header = this.ConvertMyResHeader(this.IClient.ResHeaderValue);
                if (apiResult.header.IsFail)
                {
                    apiResult.status = ResultStatus.Fail;
                }
                else
                {
                    apiResult.status = ResultStatus.Success;
                }

                return apiResult;
            }
            catch (WebException webex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_超级皇冠密钥", webex);
                apiResult.status = ResultStatus.WebException;
                apiResult.header = MyResHeader.returnWebError(webex);
                return apiResult;
            }
            catch (Exception ex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_超级皇冠密钥", ex);
                apiResult.status = ResultStatus.SystemFail;
                apiResult.header = MyResHeader.returnError(ex);
                return apiResult;
            }
        }

        /// <summary>
        /// 根据SuperCrownKeyId获取超级皇冠密钥
        /// </summary>
        /// <param name="aDeviceType">设备线路类型。1：为PC端设备线路。 2：为移动端设备线路（暂未开放）。</param>
        public ApiResult<List<CpcSuperCrownKeyType>> getSuperCrownKeysById(List<long> groupIds, int aDeviceType)
        {
            ApiResult<List<CpcSuperCrownKeyType>> apiResult = new ApiResult<List<CpcSuperCrownKeyType>>();
            try
            {
                // The values in groupIds are sent as the key ids to fetch; an empty list still
                // makes a request with an empty array.
                CpcSuperCrownKeyType[] res = this.IClient.getSuperCrownKeysById(groupIds.ToArray(), aDeviceType, true);
                if (res != null)
                {
                    apiResult.body = res.ToList();
                }
                apiResult.header = this.ConvertMyResHeader(this.IClient.ResHeaderValue);
                if (apiResult.header.IsFail)
                {
                    apiResult.status = ResultStatus.Fail;
                }
                else
                {
                    apiResult.status = ResultStatus.Success;
                }

                return apiResult;
            }
            catch (WebException webex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_超级皇冠密钥", webex);
                apiResult.status = ResultStatus.WebException;
                apiResult.header = MyResHeader.returnWebError(webex);
                return apiResult;
            }
            catch (Exception ex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_超级皇冠密钥", ex);
                apiResult.status = ResultStatus.SystemFail;
                apiResult.header = MyResHeader.returnError(ex);
                return apiResult;
            }
        }

        /// <summary>
        ///  根据accountId查找推荐的超级皇冠词。
        /// </summary>
        /// <param name="aDeviceType">设备线路类型。1：为PC端设备线路。 2：为移动端设备线路（暂未开放）。</param>
        public ApiResult<List<CpcSuperCrownKeyType>> getRecomKeysByAccountId(int aDeviceType)
        {
            ApiResult<List<CpcSuperCrownKeyType>> apiResult = new ApiResult<List<CpcSuperCrownKeyType>>();
            try
            {
                // No ids are sent here; the only inputs are the device type and the auth header
                // already on the proxy.
                CpcSuperCrownKeyType[] res = this.IClient.getRecomKeysByAccountId(aDeviceType, true);
                if (res != null)
                {
                    apiResult.body = res.ToList();
                }
                apiResult.header = this.ConvertMyResHeader(this.IClient.ResHeaderValue);
                if (apiResult.header.IsFail)
                {
                    apiResult.status = ResultStatus.Fail;
                }
                else
                {
                    apiResult.status = ResultStatus.Success;
                }

                return apiResult;
            }
            catch (WebException webex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_超级皇冠密钥", webex);
                apiResult.status = ResultStatus.WebException;
                apiResult.header = MyResHeader.returnWebError(webex);
                return apiResult;
            }
            catch (Exception ex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_超级皇冠密钥", ex);
                apiResult.status = ResultStatus.SystemFail;
                apiResult.header = MyResHeader.returnError(ex);
                return apiResult;
            }
        }

        /// <summary>
        /// 获取SuperCrownKeyClientService的代理对象。
        /// </summary>
        private Sogou.SuperCrownKeyClientService.SuperCrownKeyService IClient
        {
            // Creates the proxy with a blank AuthHeader on first access. When the constructor
            // passes validation, setSogouClientHeader replaces that blank header straight away, so
            // the blank one remains only after a failed validation.
            get
            {
                if (this.iclient == null)
                {
                    this.iclient = new Sogou.SuperCrownKeyClientService.SuperCrownKeyService();
                    this.iclient.AuthHeaderValue = new AuthHeader();
                }

                return this.iclient;
            }
        }

        /// <summary>
        /// 把服务端接口返回的ResHeader信息转换成客户端ResHeader信息。
        /// </summary>
        private MyResHeader ConvertMyResHeader(ResHeader aResHeader)
        {
            // A response without a header is logged and yields null.
            if (aResHeader == null)
            {
                LogHelper.ApiErrorLogger.Error("返回的服务头是空");
                return null;
            }

            // Copies the scalar fields one to one into the client type.
            MyResHeader resHeader = new MyResHeader();
            resHeader.desc = aResHeader.desc;
            resHeader.oprs = aResHeader.oprs;
            resHeader.oprtime = aResHeader.oprtime;
            resHeader.quota = aResHeader.quota;
            resHeader.rquota = aResHeader.rquota;
            resHeader.status = aResHeader.status;

            // With no failures array the header is returned early, so failures stays unset and
            // IsFail keeps the value a new MyResHeader holds.
            if (aResHeader.failures == null)
            {
                return resHeader;
            }

            resHeader.failures = new List<MyFailure>();
            // Each server failure becomes one MyFailure with the same code, content, message and
            // position, kept in the server's order.
            foreach (var clientFailure in aResHeader.failures)
            {
                MyFailure failure = new MyFailure();
                failure.code = clientFailure.code;
                failure.content = clientFailure.content;
                failure.message = clientFailure.message;
                failure.position = clientFailure.position;

                resHeader.failures.Add(failure);
            }

            // An empty failures array gives IsFail false, so callers report Success; one or more
            // entries give true and callers report Fail.
            resHeader.IsFail = resHeader.failures.Count > 0;

            return resHeader;
        }
    }

    /// <summary>
    /// Page preview through the agent service proxy. Unlike the other two classes, its constructor
    /// fills the header itself from the caller's SogouAuthHeader, including the caller's own Token,
    /// and sets no password.
    /// </summary>
    [Serializable]
    public class ServicePageAgentPreview : MyService
    {
        /// <summary>
        /// Proxy created on first access through IClient and reused for both preview calls.
        /// </summary>
        private Sogou.PagePreviewAgentService.PagePreviewService iclient;
        public ServicePageAgentPreview(SogouAuthHeader authheader)
        {
            // On failed validation the header fields below are never set and the proxy keeps the
            // blank header from IClient.
            if (!this.ValidationAuthHeader(authheader))
            {
                return;
            }
            // Replaces the blank header that IClient creates. The agent user name, user name and
            // token come straight from the caller, and apiusertype is the literal "23", sent as
            // is.
            this.IClient.AuthHeaderValue = new Sogou.PagePreviewAgentService.AuthHeader();
            this.IClient.AuthHeaderValue.agentusername = authheader.Agentusername;
            this.IClient.AuthHeaderValue.username = authheader.Username;
            this.IClient.AuthHeaderValue.token = authheader.Token;
            this.IClient.AuthHeaderValue.apiusertype = "23";
        }

        /// <summary>
        /// Builds a header from the user's password and the shared TokenLibrary token, passing the
        /// password through GeneratePwd after username and the plain value are set.
        /// </summary>
        private void setSogouClientHeader(SogouAuthHeader authheader)
        {
            this.IClient.AuthHeaderValue = new Sogou.PagePreviewAgentService.AuthHeader();
            this.IClient.AuthHeaderValue.username = authheader.Username;
            this.IClient.AuthHeaderValue.password = authheader.Password;
            this.IClient.AuthHeaderValue.token = TokenLibrary.SogouUserToken;
            this.IClient.AuthHeaderValue.password = new ApiGetPassword().GeneratePwd(this.IClient.AuthHeaderValue.username, this.IClient.AuthHeaderValue.password, false);
        }

        public ApiResult<object> getPCPagePreview(string keyword, string privincecode, string citycode)
        {
            ApiResult<object> ret = new ApiResult<object>();
            try
            {
                // Always requests page 1. pageSpecified must be true because
                // XmlSerializer-generated types omit an optional value-type field such as page
                // unless its Specified flag is set.
                string res = this.IClient.getPagePreview(new Sogou.PagePreviewAgentService.adQueryRequest { adKey = keyword, province= privincecode, city=citycode, page=1, pageSpecified=true});
                // The raw string from the service is shaped by SystemFilter.ConvertAgentPreview;
                // the flag is true for this PC call and false in getMobilePagePreview.
                ret.body = SystemFilter.ConvertAgentPreview(res, true);
                ret.header = this.ConvertMyResHeader(this.IClient.ResHeaderValue);
                // Status is decided from the response header alone, not from the converted body.
                if (ret.header.IsFail)
                {
                    ret.status = ResultStatus.Fail;
                }
                else
                {
                    ret.status = ResultStatus.Success;
                }

                return ret;
            }
            catch (WebException webex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_页面预览代理", webex);

                ret.status = ResultStatus.WebException;
                ret.header = MyResHeader.returnWebError(webex);
                return ret;
            }
            catch (Exception ex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_页面预览代理", ex);

                ret.status = ResultStatus.SystemFail;
                ret.header = MyResHeader.returnError(ex);
                return ret;
            }
        }

        public ApiResult<object> getMobilePagePreview(string keyword, string privincecode, string citycode)
        {
            ApiResult<object> ret = new ApiResult<object>();
            try
            {
                // Same request as the PC preview (page 1 with pageSpecified) but sent to
                // getMobilePagePreview.
                string res = this.IClient.getMobilePagePreview(new Sogou.PagePreviewAgentService.adQueryRequest { adKey = keyword, province = privincecode, city = citycode, page = 1, pageSpecified = true });
                // Converted with false, the only other difference from the PC flow.
                ret.body = SystemFilter.ConvertAgentPreview(res, false);
                ret.header = this.ConvertMyResHeader(this.IClient.ResHeaderValue);
                if (ret.header.IsFail)
                {
                    ret.status = ResultStatus.Fail;
                }
                else
                {
                    ret.status = ResultStatus.Success;
                }

                return ret;
            }
            catch (WebException webex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_页面预览代理", webex);

                ret.status = ResultStatus.WebException;
                ret.header = MyResHeader.returnWebError(webex);
                return ret;
            }
            catch (Exception ex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_页面预览代理", ex);

                ret.status = ResultStatus.SystemFail;
                ret.header = MyResHeader.returnError(ex);
                return ret;
            }
        }

        /// <summary>
        /// Creates the agent proxy and a blank header on first access; the constructor reaches it
        /// through this getter when it sets the header.
        /// </summary>
        private Sogou.PagePreviewAgentService.PagePreviewService IClient
        {
            get
            {
                if (this.iclient == null)
                {
                    this.iclient = new Sogou.PagePreviewAgentService.PagePreviewService();
                    this.iclient.AuthHeaderValue = new Sogou.PagePreviewAgentService.AuthHeader();
                }

                return this.iclient;
            }
        }

        /// <summary>
        /// 把服务端接口返回的ResHeader信息转换成客户端ResHeader信息。
        /// </summary>
        private MyResHeader ConvertMyResHeader(Sogou.PagePreviewAgentService.ResHeader aResHeader)
        {
            // Same conversion rules as the super crown key converter, taking the agent proxy's own
            // ResHeader type.
            if (aResHeader == null)
            {
                LogHelper.ApiErrorLogger.Error("返回的服务头是空");
                return null;
            }

            MyResHeader resHeader = new MyResHeader();
            resHeader.desc = aResHeader.desc;
            resHeader.oprs = aResHeader.oprs;
            resHeader.oprtime = aResHeader.oprtime;
            resHeader.quota = aResHeader.quota;
            resHeader.rquota = aResHeader.rquota;
            resHeader.status = aResHeader.status;

            // Without a failures array the header returns early and IsFail is not assigned here.
            if (aResHeader.failures == null)
            {
                return resHeader;
            }

            resHeader.failures = new List<MyFailure>();
            foreach (var clientFailure in aResHeader.failures)
            {
                MyFailure failure = new MyFailure();
                failure.code = clientFailure.code;
                failure.content = clientFailure.content;
                failure.message = clientFailure.message;
                failure.position = clientFailure.position;

                resHeader.failures.Add(failure);
            }

            // One or more failures mark the header as failed, which callers map to
            // ResultStatus.Fail.
            resHeader.IsFail = resHeader.failures.Count > 0;

            return resHeader;
        }
    }

    /// <summary>
    /// Page preview through the client service proxy, authenticated like ServiceSuperCrownKey with
    /// the username, the GeneratePwd result and TokenLibrary.SogouUserToken, and no agent fields.
    /// </summary>
    [Serializable]
    public class ServicePageClientPreview : MyService
    {
        /// <summary>
        /// Proxy created on first access through IClient and reused for both preview calls.
        /// </summary>
        private Sogou.PagePreviewClientService.PagePreviewService iclient;
        public ServicePageClientPreview(SogouAuthHeader authheader)
        {
            // When validation fails, setSogouClientHeader is skipped and the proxy later gets only
            // the blank header from IClient.
            if (!this.ValidationAuthHeader(authheader))
            {
                return;
            }
            this.setSogouClientHeader(authheader);
        }

        /// <summary>
        /// Username and plain password are placed in the header first because GeneratePwd reads
        /// them back from it; its result then replaces the plain password.
        /// </summary>
        private void setSogouClientHeader(SogouAuthHeader authheader)
        {
            this.IClient.AuthHeaderValue = new Sogou.PagePreviewClientService.AuthHeader();
            this.IClient.AuthHeaderValue.username = authheader.Username;
            this.IClient.AuthHeaderValue.password = authheader.Password;
            this.IClient.AuthHeaderValue.token = TokenLibrary.SogouUserToken;
            this.IClient.AuthHeaderValue.password = new ApiGetPassword().GeneratePwd(this.IClient.AuthHeaderValue.username, this.IClient.AuthHeaderValue.password, false);
        }

        public ApiResult<object> getPCPagePreview(string keyword, string privincecode, string citycode)
        {
            ApiResult<object> ret = new ApiResult<object>();
            try
            {
                // Requests page 1 with pageSpecified set, so the serializer includes the page
                // field.
                string res = this.IClient.getPagePreview(new Sogou.PagePreviewClientService.adQueryRequest { adKey = keyword, province = privincecode, city = citycode, page = 1, pageSpecified = true });
                // Uses ConvertClientPreview instead of the agent converter; true marks the PC
                // result, and the mobile method passes false.
                ret.body = SystemFilter.ConvertClientPreview(res, true);
                ret.header = this.ConvertMyResHeader(this.IClient.ResHeaderValue);
                if (ret.header.IsFail)
                {
                    ret.status = ResultStatus.Fail;
                }
                else
                {
                    ret.status = ResultStatus.Success;
                }

                return ret;
            }
            catch (WebException webex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_页面预览客户端", webex);

                ret.status = ResultStatus.WebException;
                ret.header = MyResHeader.returnWebError(webex);
                return ret;
            }
            catch (Exception ex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_页面预览客户端", ex);

                ret.status = ResultStatus.SystemFail;
                ret.header = MyResHeader.returnError(ex);
                return ret;
            }
        }

        public ApiResult<object> getMobilePagePreview(string keyword, string privincecode, string citycode)
        {
            ApiResult<object> ret = new ApiResult<object>();
            try
            {
                // Mobile variant of the request, same fields and fixed page 1.
                string res = this.IClient.getMobilePagePreview(new Sogou.PagePreviewClientService.adQueryRequest { adKey = keyword, province = privincecode, city = citycode, page = 1, pageSpecified = true });
                // Converted with false to mark the mobile result.
                ret.body = SystemFilter.ConvertClientPreview(res, false);
                ret.header = this.ConvertMyResHeader(this.IClient.ResHeaderValue);
                if (ret.header.IsFail)
                {
                    ret.status = ResultStatus.Fail;
                }
                else
                {
                    ret.status = ResultStatus.Success;
                }

                return ret;
            }
            catch (WebException webex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_页面预览客户端", webex);

                ret.status = ResultStatus.WebException;
                ret.header = MyResHeader.returnWebError(webex);
                return ret;
            }
            catch (Exception ex)
            {
                LogHelper.ApiErrorLogger.Error("API_ERROR_页面预览客户端", ex);

                ret.status = ResultStatus.SystemFail;
                ret.header = MyResHeader.returnError(ex);
                return ret;
            }
        }

        /// <summary>
        /// Creates the client proxy with a blank header the first time it is read;
        /// setSogouClientHeader then overwrites that header when validation succeeds.
        /// </summary>
        private Sogou.PagePreviewClientService.PagePreviewService IClient
        {
            get
            {
                if (this.iclient == null)
                {
                    this.iclient = new Sogou.PagePreviewClientService.PagePreviewService();
                    this.iclient.AuthHeaderValue = new Sogou.PagePreviewClientService.AuthHeader();
                }

                return this.iclient;
            }
        }

        /// <summary>
        /// 把服务端接口返回的ResHeader信息转换成客户端ResHeader信息。
        /// </summary>
        private MyResHeader ConvertMyResHeader(Sogou.PagePreviewClientService.ResHeader aResHeader)
        {
            // Same conversion as the other two converters, here for the client proxy's ResHeader
            // type.
            if (aResHeader == null)
            {
                LogHelper.ApiErrorLogger.Error("返回的服务头是空");
                return null;
            }

            MyResHeader resHeader = new MyResHeader();
            resHeader.desc = aResHeader.desc;
            resHeader.oprs = aResHeader.oprs;
            resHeader.oprtime = aResHeader.oprtime;
            resHeader.quota = aResHeader.quota;
            resHeader.rquota = aResHeader.rquota;
            resHeader.status = aResHeader.status;

            if (aResHeader.failures == null)
            {
                return resHeader;
            }

            // A fresh list is built only when the server sent a failures array.
            resHeader.failures = new List<MyFailure>();
            foreach (var clientFailure in aResHeader.failures)
            {
                MyFailure failure = new MyFailure();
                failure.code = clientFailure.code;
                failure.content = clientFailure.content;
                failure.message = clientFailure.message;
                failure.position = clientFailure.position;

                resHeader.failures.Add(failure);
            }

            // Two failure entries, for example, give IsFail true; an empty array gives false.
            resHeader.IsFail = resHeader.failures.Count > 0;

            return resHeader;
        }
    }
}
