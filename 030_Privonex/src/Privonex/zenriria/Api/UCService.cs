/*
 * Sends account-related requests to a remote API: two password logins, an account-info query, and
 * two targeting-settings queries, one realtime and one by date range. Each public method first
 * assigns the inherited serviceType and methodType fields that pick the endpoint. It then checks
 * the shared APILock, builds any post parameters, and passes them to the inherited
 * serverApiRequest. No method lets an exception escape. A failure comes back as an APIResult
 * marked LocalFail with one failure item: code -2 when the lock check fails, -3 when anything
 * throws.
 */
using Privonex.zenriria.Common;
using APILock = Privonex.sogouapi.Common.APILock;
using Privonex.zenriria.Model;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Api
{
    /// <summary>
    /// 帐号接口
    /// </summary>
    public class UCService : ParentService
    {
        /// <summary>
        /// Hands the request header and the fixed pair "account" and "uc" to the base class. Each
        /// method below still sets serviceType and methodType itself before sending.
        /// </summary>
        public UCService(APIAuthHeader reqHeader) : base(reqHeader, "account", "uc")
        {
        }

        /// <summary>
        /// 帐号接口，代投账户密码登陆
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<accountClientLoginRsp> clientLogin(accountLoginReq dataReq)
        {
            // The result is created before the try so that the catch block has an object to mark
            // as LocalFail.
            APIResult<accountClientLoginRsp> ApiResult = new APIResult<accountClientLoginRsp>();
            serviceType = "account";
            methodType = "clientLogin";
            try
            {
                // A false result from APILock.WaitOne(0) stops the call here, before any request
                // is made. The caller gets code -2 with the no-pilot text, which is also logged.
                if (!APILock.WaitOne(0))
                {
                    ApiResult.status = ResultStatus.LocalFail;
                    ApiResult.failures = new List<FailureItem>() { new FailureItem() { code = -2L, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return ApiResult;
                }

                // The password is encrypted inside sendMoreHttpPara. A null dataReq throws here,
                // and the catch below turns that into code -3.
                List<APIHttpParameter> PostData = sendMoreHttpPara(dataReq.username, dataReq.passwd);
                ApiResult = serverApiRequest<accountClientLoginRsp>(PostData, 0, true);
                return ApiResult;
            }
            catch (Exception ex)
            {
                // Any exception from building parameters or from the request ends up here. It is
                // reported as a local failure rather than thrown to the caller.
                ApiResult.status = ResultStatus.LocalFail;
                ApiResult.failures = new List<FailureItem>() { new FailureItem() { code = -3L, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error("查询帐户清单出错(accountHitline)", ex);
                return ApiResult;
            }
        }
        
        /// <summary>
        /// 帐号接口，效果引擎账户密码登陆
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<accountManagerLoginRsp> managerLogin(accountLoginReq dataReq)
        {
            // Works the same way as clientLogin; only methodType and the response type differ.
            APIResult<accountManagerLoginRsp> ApiResult = new APIResult<accountManagerLoginRsp>();
            serviceType = "account";
            methodType = "managerLogin";
            try
            {
                // Uses the same lock check as the other methods, so a failed check gives code -2
                // here as well.
                if (!APILock.WaitOne(0))
                {
                    ApiResult.status = ResultStatus.LocalFail;
                    ApiResult.failures = new List<FailureItem>() { new FailureItem() { code = -2L, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return ApiResult;
                }

                // Sends the same username and encrypted-password pair that clientLogin builds.
                List<APIHttpParameter> PostData = sendMoreHttpPara(dataReq.username, dataReq.passwd);
                ApiResult = serverApiRequest<accountManagerLoginRsp>(PostData, 0, true);
                return ApiResult;
            }
            catch (Exception ex)
            {
                ApiResult.status = ResultStatus.LocalFail;
                ApiResult.failures = new List<FailureItem>() { new FailureItem() { code = -3L, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error("查询帐户清单出错(accountHitline)", ex);
                return ApiResult;
            }
        }
        
        /// <summary>
        /// 获取账户信息
        /// </summary>
        /// <param name="aSetInfo">标记是否把返回值传给APIConfig.APIGetInfoCallback，默认是</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<accountGetInfoRsp> getInfo(bool aSetInfo = true)
        {
            // The aSetInfo flag only decides whether a successful body is also handed to the
            // global callback; the result is returned either way.
            APIResult<accountGetInfoRsp> ApiResult = new APIResult<accountGetInfoRsp>();
            serviceType = "account";
            methodType = "getInfo";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    ApiResult.status = ResultStatus.LocalFail;
                    ApiResult.failures = new List<FailureItem>() { new FailureItem() { code = -2L, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return ApiResult;
                }

                // A null parameter list means the request carries no post fields of its own.
                ApiResult = serverApiRequest<accountGetInfoRsp>(null, 0, true);
                // The callback runs only when the server reports Success and aSetInfo is true. If
                // the callback throws, the catch below changes this same result to LocalFail with
                // code -3, even though the server call itself succeeded.
                if (ApiResult.status == ResultStatus.Success && aSetInfo)
                    APIConfig.APIGetInfoCallback(ApiResult.body);
                return ApiResult;
            }
            catch (Exception ex)
            {
                ApiResult.status = ResultStatus.LocalFail;
                ApiResult.failures = new List<FailureItem>() { new FailureItem() { code = -3L, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error("获取账户信息(getInfo)", ex);
                return ApiResult;
            }
        }
        
        /// <summary>
        /// 获取账户定向设置（含代投账户层级定向）（访问accountHitline实时接口）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<accountHitlineRsp> accountHitlineRealtime()
        {
            APIResult<accountHitlineRsp> ApiResult = new APIResult<accountHitlineRsp>();
            // This query and accountHitline use the proxylogin service, not the account service
            // used by the login and info methods.
            serviceType = "proxylogin";
            methodType = "proxyhitlinerealtime";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    ApiResult.status = ResultStatus.LocalFail;
                    ApiResult.failures = new List<FailureItem>() { new FailureItem() { code = -2L, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return ApiResult;
                }

                // Takes no request object and sends no date range, unlike accountHitline.
                ApiResult = serverApiRequest<accountHitlineRsp>(null, 0, true);
                return ApiResult;
            }
            catch (Exception ex)
            {
                ApiResult.status = ResultStatus.LocalFail;
                ApiResult.failures = new List<FailureItem>() { new FailureItem() { code = -3L, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error("获取账户定向设置快照(accountHitlinerealtime)", ex);
                return ApiResult;
            }
        }
        
        /// <summary>
        /// 获取账户定向设置（含代投账户层级定向）（访问accountHitline快照接口）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<accountHitlineRsp> accountHitline(accountHitlineReq dataReq)
        {
            APIResult<accountHitlineRsp> ApiResult = new APIResult<accountHitlineRsp>();
            serviceType = "proxylogin";
            // The proxyhitline method takes a date range built by HttpParameter.
            methodType = "proxyhitline";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    ApiResult.status = ResultStatus.LocalFail;
                    ApiResult.failures = new List<FailureItem>() { new FailureItem() { code = -2L, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return ApiResult;
                }

                // The dates are passed on exactly as given; this class does not check their format
                // or order.
                List<APIHttpParameter> PostData = HttpParameter(dataReq);
                ApiResult = serverApiRequest<accountHitlineRsp>(PostData, 0, true);
                return ApiResult;
            }
            catch (Exception ex)
            {
                ApiResult.status = ResultStatus.LocalFail;
                ApiResult.failures = new List<FailureItem>() { new FailureItem() { code = -3L, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error("获取账户定向设置快照(accountHitline)", ex);
                return ApiResult;
            }
        }

        /// <summary>
        /// 构造账户密码登陆post的HTTP参数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> sendMoreHttpPara(string userName, string passwd)
        {
            // Only two fields are built, username first and passwd second.
            List<APIHttpParameter> aPIHttpParameter = new List<APIHttpParameter>();

            // The plain password is never posted. It is replaced by the output of
            // APIEncrypt.MyEncryption keyed with APIConfig.ApiSecretID, while the username is sent
            // unchanged.
            string passwd_post = APIEncrypt.MyEncryption(passwd, APIConfig.ApiSecretID);
            aPIHttpParameter.Add(new APIHttpParameter("username", userName));
            aPIHttpParameter.Add(new APIHttpParameter("passwd", passwd_post));
            return aPIHttpParameter;
        }
        
        /// <summary>
        /// 构造获取账户定向设置快照post的HTTP参数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> HttpParameter(accountHitlineReq dataReq)
        {
            // Builds exactly two fields, startDate and endDate, copied from the request. A null
            // dataReq throws NullReferenceException, which accountHitline reports as code -3.
            return new List<APIHttpParameter>() {
                new APIHttpParameter("startDate", dataReq.startDate),
                new APIHttpParameter("endDate", dataReq.endDate),
            }; 
        }
    }
}
