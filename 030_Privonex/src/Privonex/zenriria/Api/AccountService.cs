/*
 * Account-level calls to a remote API: reading account info, listing objects and campaign IDs,
 * reading file state, updating budgets and reading or replacing an excluded IP list. Every public
 * method follows the same path. It records its name in methodType, tries the shared APILock
 * without waiting, builds request parameters with a private builder, and hands them to
 * serverApiRequest from ParentService. Local errors never escape as exceptions: a busy lock
 * becomes LocalAPIBusy, and any thrown exception becomes InternalError. Both come back as a
 * LocalFail result.
 */
using System;
using System.Collections.Generic;
using Privonex.zenriria.Common;
using APILock = Privonex.sogouapi.Common.APILock;
using Privonex.zenriria.Model;
using static Privonex.zenriria.Model.MCampaignInfo;
using Newtonsoft.Json.Linq;

namespace Privonex.zenriria.Api
{
    /// <summary>
    /// Service for the "account" endpoint group. Each public method returns an APIResult instead of
    /// throwing, so callers should check status and failures.
    /// </summary>
    public class AccountService : ParentService
    {
        /// <summary>
        /// The auth header and the "account" name are passed unchanged to ParentService; nothing
        /// else is set up here.
        /// </summary>
        public AccountService(APIAuthHeader reqHeader) : base(reqHeader, "account")
        {
        }

        #region API proc
        /// <summary>
        /// Fetches account info. Only when the call succeeds and aSetInfo is true is the body
        /// pushed to APIConfig.APIGetInfoCallback. aResultCallback is handed through to
        /// serverApiRequest unchanged.
        /// </summary>
        public APIResult<accountGetInfoRsp> getInfo(bool aSetInfo = true, bool aResultCallback = true)
        {
            APIResult<accountGetInfoRsp> result = new APIResult<accountGetInfoRsp>();
            // methodType is a field shared with the base class. It is set before anything else, so
            // the catch block below can log under this method's name.
            methodType = MethodName();
            try
            {
                // WaitOne(0) returns at once instead of blocking. If the lock is not free right
                // now, the call fails locally with LocalAPIBusy and no request is sent.
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.LocalAPIBusy, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }

                // The result from the server replaces the empty result built above. From here its
                // status and failures come from serverApiRequest.
                result = serverApiRequest<accountGetInfoRsp>(null, 0, aResultCallback);
                if (result.status == ResultStatus.Success)
                {
                    // A failed request never reaches the callback, whatever aSetInfo says.
                    if (aSetInfo)
                    {
                        APIConfig.APIGetInfoCallback(result.body);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                // The pre-built result is reused, so an exception yields LocalFail with a single
                // InternalError item. Any partial server result is dropped.
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.InternalError, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(methodType, ex);

                return result;
            }
        }

        /// <summary>
        /// Variant of getInfo for checking a token. It always passes false as the third argument to
        /// serverApiRequest and never calls APIGetInfoCallback. Instead it writes the account uid
        /// from the body into the returned auth header.
        /// </summary>
        public APIResult<accountGetInfoRsp> getInfoForTestToken()
        {
            APIResult<accountGetInfoRsp> result = new APIResult<accountGetInfoRsp>();
            // methodType gets the value "getInfo", the same one getInfo sets for itself, rather
            // than this method's own name.
            methodType = nameof(getInfo);
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.LocalAPIBusy, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }

                result = serverApiRequest<accountGetInfoRsp>(null, 0, false);
                if (result.status == ResultStatus.Success && result.body != null)
                {
                    // When the result carries no header, the service's own Header is attached
                    // first, so accountID always has a header to land in.
                    if (result.authheader == null)
                    {
                        result.authheader = Header;
                    }
                    // Runs only when status is Success and body is non-null, because the uid is
                    // read from the body.
                    result.authheader.accountID = result.body.uid;
                }

                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.InternalError, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(MethodName(), ex);

                return result;
            }
        }

        /// <summary>
        /// 获取账户下的所有对象
        /// </summary>
        public APIResult<accountGetAllObjectsRsp> getAllObjects(accountGetAllObjectsReq dataReq)
        {
            APIResult<accountGetAllObjectsRsp> result = new APIResult<accountGetAllObjectsRsp>();
            methodType = MethodName();
            try
            {
                // The parameter builder below runs inside the try. A null dataReq therefore ends
                // as a LocalFail/InternalError result, not an unhandled exception.
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.LocalAPIBusy, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }
                // Parameters are built only after the lock check passes, so a busy call never
                // touches dataReq.
                var param = getAllObjectsRequest(dataReq);
                result = serverApiRequest<accountGetAllObjectsRsp>(param, 0);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.InternalError, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(MethodName(), ex);
                return result;
            }
        }
        /// <summary>
        /// 获取文件状态
        /// </summary>
        public APIResult<accountGetFileStateRsp> getFileState(accountGetFileStateReq dataReq)
        {
            APIResult<accountGetFileStateRsp> result = new APIResult<accountGetFileStateRsp>();
            methodType = MethodName();
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.LocalAPIBusy, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }
                // fileId is always sent, whatever its value.
                var param = getFileStateRequest(dataReq);
                result = serverApiRequest<accountGetFileStateRsp>(param, 0);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.InternalError, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(MethodName(), ex);
                return result;
            }
        }

        /// <summary>
        /// 账户和计划更新预算
        /// </summary>
        public APIResult<accountUpdateBudgetRsp> updateBudget(accountUpdateBudgetReq dataReq)
        {
            APIResult<accountUpdateBudgetRsp> result = new APIResult<accountUpdateBudgetRsp>();
            methodType = MethodName();
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.LocalAPIBusy, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }
                // budget is always sent; plat_type is included only when non-empty.
                var param = updateBudgetRequest(dataReq);
                result = serverApiRequest<accountUpdateBudgetRsp>(param, 0);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.InternalError, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(MethodName(), ex);
                return result;
            }
        }

        /// <summary>
        /// 更新排除的ip
        /// </summary>
        public APIResult updateExcludeIp(List<string> dataReq)
        {
            APIResult result = new APIResult();
            methodType = MethodName();
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.LocalAPIBusy, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }
                // Uses the non-generic serverApiRequest, so the result has a status and failures
                // but no typed body.
                var param = updateExcludeIpRequest(dataReq);
                result = serverApiRequest(param);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.InternalError, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(MethodName(), ex);
                return result;
            }
        }
        /// <summary>
        /// 读取排除的ip
        /// </summary>
        public APIResult<accountGetExcludeIpRsp> getExcludeIp()
        {
            APIResult<accountGetExcludeIpRsp> result = new APIResult<accountGetExcludeIpRsp>();
            methodType = MethodName();
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.LocalAPIBusy, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }
                // No parameters are sent; the excluded list comes back in the typed body.
                result = serverApiRequest<accountGetExcludeIpRsp>(null, 0);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.InternalError, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(MethodName(), ex);
                return result;
            }
        }

        /// <summary>
        /// 读取计划ID列表
        /// </summary>
        public APIResult<accountGetCampaignIdListRsp> getCampaignIdList()
        {
            APIResult<accountGetCampaignIdListRsp> result = new APIResult<accountGetCampaignIdListRsp>();
            methodType = MethodName();
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.LocalAPIBusy, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }
                // Like getExcludeIp, this sends no parameters and only reads the typed body.
                result = serverApiRequest<accountGetCampaignIdListRsp>(null, 0);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = (long)ResultCode.InternalError, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(MethodName(), ex);
                return result;
            }
        }
        #endregion

        #region API request
        /// <summary>
        /// Builds the optional filters for getAllObjects. Each parameter is added only when its
        /// source has a value, so a request with neither sends an empty list and no filter.
        /// </summary>
        private List<APIHttpParameter> getAllObjectsRequest(accountGetAllObjectsReq e)
        {
            #region request parameters.
            var param = new List<APIHttpParameter>();
            // An empty idList is treated the same as a missing one: no idList parameter is sent at
            // all. For example, an idList of [] adds nothing, while [5, 7] adds idList with the
            // value "[5,7]".
            if (e.idList!=null && e.idList.Count>0)
            {
                // The IDs go as one JSON array string, not as repeated parameters.
                var xx = Newtonsoft.Json.JsonConvert.SerializeObject(e.idList);
                param.Add(new APIHttpParameter("idList", xx));
            }
            // fengwu is passed as it stands, without serialization, whenever it is non-null.
            if (e.fengwu != null)
            {
                param.Add(new APIHttpParameter("fengwu", e.fengwu));
            }
            #endregion

            return param;
        }

        /// <summary>
        /// 获取文件状态的API参数设置
        /// </summary>
        private List<APIHttpParameter> getFileStateRequest(accountGetFileStateReq e)
        {
            #region request parameters.
            var param = new List<APIHttpParameter>();
            // There is no null check, so a null fileId is still added as a parameter.
            param.Add(new APIHttpParameter("fileId", e.fileId));
            #endregion

            return param;
        }
        /// <summary>
        /// 更新预算
        /// </summary>
        private List<APIHttpParameter> updateBudgetRequest(accountUpdateBudgetReq e)
        {
            #region request parameters.
            var param = new List<APIHttpParameter>();
            param.Add(new APIHttpParameter("budget", e.budget));
            // Both null and "" skip plat_type. With budget 100 and platType "", only budget is
            // sent.
            if (!string.IsNullOrEmpty(e.platType))
            {
                param.Add(new APIHttpParameter("plat_type", e.platType));
            }
            #endregion

            return param;
        }
        /// <summary>
        /// 更新排除的ip
        /// </summary>
        private List<APIHttpParameter> updateExcludeIpRequest(List<string> e)
        {
            #region request parameters.
            var param = new List<APIHttpParameter>();
            // The whole list is serialized to one JSON array, so an empty list still sends "[]".
            // For example, ["a","b"] becomes the string ["a","b"]. Unlike getAllObjectsRequest
            // there is no emptiness check, so an empty list is sent as well.
            var xx=Newtonsoft.Json.JsonConvert.SerializeObject(e);
            param.Add(new APIHttpParameter("ips", xx));
            #endregion

            return param;
        }
        #endregion
    }
}
