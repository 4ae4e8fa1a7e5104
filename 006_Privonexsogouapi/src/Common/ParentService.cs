/*
 * Sends one JSON POST to the remote API and turns the reply into result objects. The URL is the
 * ApiConfig.URL template filled with the configured base URL, the serviceType given at
 * construction, and the methodType a subclass sets just before calling. getRequestResult wraps the
 * caller's data in an envelope whose header carries the credentials from Header. The generic
 * serverApiRequest runs its guards in a fixed order, posts the envelope, and maps the JSON reply
 * into ApiPostResult<T>. The non-generic overload delegates to it and keeps only the status,
 * failure and quota fields, and exceptions are logged rather than rethrown.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Text;
using Privonex.sogouapi.HttpRequest;
using Privonex.sogouapi.HttpRequest.Enum;

namespace Privonex.sogouapi.Common
{
    public partial class ParentService
    {
        protected string serviceType { get; set; }
        protected string methodType { get; set; }
        public ApiHeader Header { get; set; }

        /// <summary>
        /// Stores the header reference itself; its fields are read again at every request, so later
        /// changes to them affect later calls.
        /// </summary>
        public ParentService(ApiHeader reqHeader, string _servicetype)
        {
            Header = reqHeader;
            serviceType = _servicetype;
        }


        /// <summary>
        /// 根据业务Model 发送一条推广服务请求。（返回ApiResult类）
        /// </summary>
        /// <param name="postdata">待发送的请求数据</param>
        /// <param name="TryTime">重试请求次数，默认为0</param>
        /// <returns>返回请求结果ApiResult类对象</returns>
        protected ApiResult serverApiRequest(object postdata = null, int TryTime = 0)
        {
            ApiResult reult = new ApiResult();
            // Built here only so the catch block can log the address; the generic overload builds
            // the same URL for the actual request.
            string url = string.Format(ApiConfig.URL, ApiConfig.Url, serviceType, methodType);
            try
            {
                if (Header == null)
                {
                    reult.status = MyEnum.ResultStatus.LocalFail;
                    reult.failures = new List<ApiFailure>() { new ApiFailure() { code = -1, message = "api请求拥有者ApiHeader为空" } };
                    return reult;
                }
                // The fields copied below are taken from this call's result, and any decoded data
                // is dropped.
                ApiPostResult<object> postResult = serverApiRequest<object>(postdata, TryTime);

                return new ApiResult
                {
                    failures = postResult.failures,
                    status = postResult.status,
                    desc = postResult.desc,
                    oprs = postResult.oprs,
                    oprtime = postResult.oprtime,
                    quota = postResult.quota,
                    rquota = postResult.rquota
                }; ;
            }
            catch (Exception ex)
            {
                LogFactory.GetLog().Error("发送Api服务器请求失败,请求地址:" + url, ex);
            }

            return reult;
        }
        /// <summary>
        /// 根据业务Model 发送一条推广服务请求。（返回ApiPostResult类）
        /// </summary>
        /// <param name="postdata">待发送的请求数据</param>
        /// <param name="TryTime">重试请求次数，默认为0</param>
        /// <returns>返回请求结果ApiPostResult类对象</returns>
        protected ApiPostResult<T> serverApiRequest<T>(object postdata = null, int TryTime = 0)
        {
            #region 发送请求调用服务器

            ApiPostResult<T> reult = new ApiPostResult<T>();
            string url = string.Format(ApiConfig.URL, ApiConfig.Url, serviceType, methodType);


            try
            {
                // A zero timeout means this check does not wait; when it returns false the call
                // ends at once with LocalFail and code -3, before the header check or any network
                // traffic.
                if (!APILock.WaitOne(0))
                {
                    reult.status = MyEnum.ResultStatus.LocalFail;
                    reult.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = "当前Api对象暂停使用" } };
                    return reult;
                }

                if (Header == null)
                {
                    reult.status = MyEnum.ResultStatus.LocalFail;
                    reult.failures = new List<ApiFailure>() { new ApiFailure() { code = -1, message = "api请求拥有者ApiHeader为空" } };
                    return reult;
                }

                RequestResult res = getRequestResult(url, postdata, TryTime);
                // Any transport state other than Success becomes WebException with code -4, and
                // the body is not read.
                if (res.State != EWebStatus.Success)
                {
                    reult.status = MyEnum.ResultStatus.WebException;
                    reult.failures = new List<ApiFailure>() { new ApiFailure() { code = -4, message = "服务器没响应，发送请求出错。" } };
                    return reult;
                }

                // An empty body gives DataIsEmpty with code -1, the same code as a missing Header,
                // so only the status tells these two cases apart.
                if (string.IsNullOrEmpty(res.Html))
                {
                    reult.status = MyEnum.ResultStatus.DataIsEmpty;
                    reult.failures = new List<ApiFailure>() { new ApiFailure() { code = -1, message = "返回结果报文为空" } };
                    return reult;
                }
                else
                {
                    // The whole reply is mapped, so status, failures, quota fields and data all
                    // come from the server JSON; text that is not valid JSON throws and ends in
                    // the catch below.
                    ApiPostResult<T> WebRet = LitJson.JsonMapper.ToObject<ApiPostResult<T>>(res.Html);
                    if (WebRet == null)
                    {
                        reult = new ApiPostResult<T>();
                        reult.status = MyEnum.ResultStatus.DataIsEmpty;
                        reult.failures = new List<ApiFailure>() { new ApiFailure() { code = -1, message = "返回结果解析结果为空,返回结果：" + res.Html } };
                        return reult;
                    }
                    else
                        return WebRet;
                }


            }
            catch (Exception ex)
            {
                // After logging, the result created at the start is returned, and this method has
                // set none of its fields.
                LogFactory.GetLog().Error("发送Api服务器请求失败,请求地址:" + url, ex);
            }
            #endregion

            return reult;
        }

        /// <summary>
        /// 得到API发送请求的HttpWebRequest
        /// </summary>
        private RequestResult getRequestResult(string Url, object postdata = null, int TryTime = 0)
        {
            // The caller's data, which may be null, goes in body, and the credential and user-type
            // fields of Header go in header.
            ApiPostHeaderReq<object> postObj = new ApiPostHeaderReq<object>();
            postObj.body = postdata;
            postObj.header = new ApiPostHeader()
            {
                username = Header.UserName,
                password = Header.Password,
                token = Header.Token,
                agentusername=Header.AgentUserName,
                agentpassword = Header.AgentPassword,
                adType= Header.AdType,
                apiusertype= Header.ApiUserType
            };

            RequestParament rp = new RequestParament(Url, RequestMethod.POST, RequestHead.APIHeader);
            rp.AllowAutoRedirect = false;
            rp.KeepAlive = true;
            rp.SecurityProtocol = SecurityProtocolType.SystemDefault;
            rp.UseDefaultCredentials = true;
            rp.ContentType = "application/json";
            // Only this token type adds the jAuthorization header, with its value taken from
            // ApiConfig.ApiPassword.
            if (Header.TokenType == ETokenType.Token_SG_Client)//SG客户端Token认证方式
            {
                rp.Headers["jAuthorization"] = ApiConfig.ApiPassword;
            }
            // LitJson serializes the envelope, and it is sent as UTF-8 bytes to match the
            // application/json content type set above.
            string json = LitJson.JsonMapper.ToJson(postObj);
            rp.RequestPostTgs(Encoding.UTF8.GetBytes(json));
            return HttpRequestBase.GetRequestResult(rp, TryTime);
        }



    }



}
