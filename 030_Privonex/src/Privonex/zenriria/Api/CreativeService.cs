/*
 * Wraps the remote creative operations (batch add, update, delete by ID, and lookups of IDs, info
 * or status) behind methods that each return an APIResult instead of throwing. Every public method
 * follows the same path: it stores its URL suffix in the inherited methodType, checks APILock,
 * turns its argument into a list of APIHttpParameter with a matching private construct method, and
 * passes that list to the inherited serverApiRequest. A refused lock gives a LocalFail result with
 * code -2. Any exception gives LocalFail with code -3 and is logged.
 */
using System.Collections.Generic;
using Privonex.zenriria.Common;
using APILock = Privonex.sogouapi.Common.APILock;
using Privonex.zenriria.Model;
using Newtonsoft.Json;

namespace Privonex.zenriria.Api
{
    public class CreativeService : ParentService
    {
        /// <summary>
        /// Passes "creative" to ParentService along with the auth header, so every request from
        /// this instance shares those two values.
        /// </summary>
        public CreativeService(APIAuthHeader reqHeader) : base(reqHeader, "creative")
        {
        }

        /// <summary>
        /// 批量创意添加
        /// </summary>
        public APIResult<MCreativeInfo.creativeAddRsp> @add(List<MCreativeInfo.creativeAddItem> dataReq)
        {
            // A fresh result is created before the try so the early-return and catch paths have an
            // object to fill in. Because result is only replaced when serverApiRequest returns, a
            // throw inside that call leaves this empty instance to carry the failure.
            APIResult<MCreativeInfo.creativeAddRsp> result = new APIResult<MCreativeInfo.creativeAddRsp>();
            // Set before the lock check, so methodType always holds the suffix of the most recent
            // method called on this instance, even when that call is refused.
            methodType = Apiurlconfig.suffix_creative_add;
            try
            {
                // WaitOne is called with 0. When it returns false, the call stops here before any
                // JSON is built or any request is sent.
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    // Code -2 marks a local refusal from the lock check, as distinct from -3 for
                    // an exception. Callers can tell the two apart by this code.
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }
                // The whole list becomes one "data" parameter. Empty and null lists are not
                // filtered out here.
                List<APIHttpParameter> param = constructAddParam(dataReq);

                result = serverApiRequest<MCreativeInfo.creativeAddRsp>(param);
                return result;

            }
            catch (System.Exception ex)
            {
                // Any exception from building the parameters or from the request ends up here. The
                // caller gets a LocalFail result with code -3 and no exception.
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(Constant.UNKNOWN_LOG, ex);
                return result;
            }
        }

        /// <summary>
        /// 批量创意修改
        /// </summary>
        public APIResult<MCreativeInfo.creativeUpdateRsp> update(List<MCreativeInfo.creativeUpdateItem> dataReq)
        {
            APIResult<MCreativeInfo.creativeUpdateRsp> result = new APIResult<MCreativeInfo.creativeUpdateRsp>();
            // Same lock, error-code and exception handling as add; only the suffix, item type and
            // response type differ.
            methodType = Apiurlconfig.suffix_creative_update;
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }
                List<APIHttpParameter> param = constructUpdateParam(dataReq);
                result = serverApiRequest<MCreativeInfo.creativeUpdateRsp>(param);
                return result;

            }
            catch (System.Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(Constant.UNKNOWN_LOG, ex);
                return result;
            }
        }

        /// <summary>
        /// 根据创意组获取创意ID列表
        /// </summary>
        public APIResult<MCreativeInfo.creativeGetIdListRsp> getIdListByGroupId(MCreativeInfo.creativeGetIdListByGroupIdReq dataReq)
        {
            APIResult<MCreativeInfo.creativeGetIdListRsp> result = new APIResult<MCreativeInfo.creativeGetIdListRsp>();
            // Unlike the ID-list methods, the request here is built from named fields of a request
            // object rather than one serialized "data" value.
            methodType = Apiurlconfig.suffix_creative_getIdListByGroupId;
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }
                // If dataReq is null, reading its fields throws inside
                // constructGetIdListByGroupIdParam, and the catch turns that into a -3 result.
                List<APIHttpParameter> param = constructGetIdListByGroupIdParam(dataReq);
                result = serverApiRequest<MCreativeInfo.creativeGetIdListRsp>(param);
                return result;

            }
            catch (System.Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(Constant.UNKNOWN_LOG_GETSTATUSIDLIST, ex);
                return result;
            }
        }

        /// <summary>
        /// 获取变更创意 ID 列表
        /// </summary>
        public APIResult<MCreativeInfo.creativeGetIdListRsp> getChangedIdList(MCreativeInfo.creativeGetChangedIdListReq dataReq)
        {
            APIResult<MCreativeInfo.creativeGetIdListRsp> result = new APIResult<MCreativeInfo.creativeGetIdListRsp>();
            // The response type is creativeGetIdListRsp, the same type getIdListByGroupId returns,
            // so callers can handle both the same way.
            methodType = Apiurlconfig.suffix_creative_getChangedIdList;
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }
                // groupId and fromTime are both always sent; see constructGetChangedIdListParam.
                List<APIHttpParameter> param = constructGetChangedIdListParam(dataReq);
                result = serverApiRequest<MCreativeInfo.creativeGetIdListRsp>(param);
                return result;

            }
            catch (System.Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(Constant.UNKNOWN_LOG_GETCHANGEDIDLIST, ex);
                return result;
            }
        }

        /// <summary>
        /// 根据创意ID列表获取创意信息
        /// </summary>
        public APIResult<MCreativeInfo.creativeInfoRsp> getInfoByIdList(List<long> dataReq)
        {
            APIResult<MCreativeInfo.creativeInfoRsp> result = new APIResult<MCreativeInfo.creativeInfoRsp>();
            // Selects the info-by-ID-list suffix; the parameter builder for this call leaves out
            // "data" when the list is empty.
            methodType = Apiurlconfig.suffix_creative_getInfoByIdList;
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }
                // A null or empty ID list produces an empty parameter list rather than an error,
                // so the request goes out with no "data" value.
                List<APIHttpParameter> param = constructGetInfoByIdListParam(dataReq);
                result = serverApiRequest<MCreativeInfo.creativeInfoRsp>(param);
                return result;

            }
            catch (System.Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(Constant.UNKNOWN_LOG_GETINFOBYIDLIST, ex);
                return result;
            }
        }

        /// <summary>
        /// 根据创意ID列表获取创意状态
        /// </summary>
        public APIResult<MCreativeInfo.creativeStatusRsp> getStatusByIdList(List<long> dataReq)
        {
            APIResult<MCreativeInfo.creativeStatusRsp> result = new APIResult<MCreativeInfo.creativeStatusRsp>();
            // Same flow as getInfoByIdList, with a different suffix and a status response type.
            methodType = Apiurlconfig.suffix_creative_getStatusByIdList;
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }
                // As with getInfoByIdList, a null or empty list is not an error here; the request
                // is sent with no parameters.
                List<APIHttpParameter> param = constructGetStatusByIdListParam(dataReq);
                result = serverApiRequest<MCreativeInfo.creativeStatusRsp>(param);
                return result;

            }
            catch (System.Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(Constant.UNKNOWN_LOG_GETSTATUSIDLIST, ex);
                return result;
            }
        }


        /// <summary>
        /// 根据ID批量删除创意
        /// </summary>
        public APIResult<MCreativeInfo.creativeDeleteByIdListRsp> deleteByIdList(List<long> dataReq)
        {
            APIResult<MCreativeInfo.creativeDeleteByIdListRsp> result = new APIResult<MCreativeInfo.creativeDeleteByIdListRsp>();
            // Deletion does not filter an empty list: constructDeleteByIdListParam always adds a
            // "data" value.
            methodType = Apiurlconfig.suffix_creative_deleteByIdList;
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = LocalError.CONST_TEXT_NOPILOT } };
                    APIConfig.APILog.Error(LocalError.CONST_TEXT_NOPILOT);
                    return result;
                }
                // For IDs 7 and 9, this produces a single parameter, data = "[7,9]".
                List<APIHttpParameter> param = constructDeleteByIdListParam(dataReq);
                result = serverApiRequest<MCreativeInfo.creativeDeleteByIdListRsp>(param);
                return result;

            }
            catch (System.Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = LocalError.CONST_TEXT_EXCEPTION } };
                APIConfig.APILog.Error(Constant.UNKNOWN_LOG_DELETEBYIDLIST, ex);
                return result;
            }
        }
        #region 构造请求参数
        /// <summary>
        /// 创建类型为“创意添加”的请求的参数
        /// </summary>
        /// <param name="data">请求体</param>
        private List<APIHttpParameter> constructAddParam(List<MCreativeInfo.creativeAddItem> data)
        {
            // Each builder returns a new list, so parameter lists are never shared between calls.
            List<APIHttpParameter> param = new List<APIHttpParameter>();
            // Json.NET turns the whole item list into one JSON array. A null list becomes the text
            // "null", and an empty list becomes "[]".
            string dataJson = JsonConvert.SerializeObject(data);
            // Only the single key "data" is sent; the items' fields go inside its JSON.
            param.Add(new APIHttpParameter("data", dataJson));
            return param;
        }

        /// <summary>
        /// 创建类型为“创意修改”的请求的参数
        /// </summary>
        /// <param name="data">请求体</param>
        private List<APIHttpParameter> constructUpdateParam(List<MCreativeInfo.creativeUpdateItem> data)
        {
            List<APIHttpParameter> param = new List<APIHttpParameter>();
            // Built the same way as the add request: the item list becomes one JSON array under
            // "data".
            string dataJson = JsonConvert.SerializeObject(data);
            param.Add(new APIHttpParameter("data", dataJson));
            return param;
        }

        /// <summary>
        /// 创建类型为“根据ID批量删除创意”的请求的参数
        /// </summary>
        /// <param name="data">请求体</param>
        private List<APIHttpParameter> constructDeleteByIdListParam(List<long> data)
        {
            List<APIHttpParameter> param = new List<APIHttpParameter>();
            // Here, unlike the two lookup builders below, a null or empty list is still sent, as
            // "null" or "[]".
            string dataJson = JsonConvert.SerializeObject(data);
            param.Add(new APIHttpParameter("data", dataJson));
            return param;
        }

        /// <summary>
        /// 创建类型为“根据创意ID列表获取创意状态”的请求的参数
        /// </summary>
        /// <param name="data">请求体</param>
        private List<APIHttpParameter> constructGetStatusByIdListParam(List<long> data)
        {
            List<APIHttpParameter> param = new List<APIHttpParameter>();
            // Skips "data" for null or empty lists, so an empty request returns an empty parameter
            // list instead of sending "[]" or "null".
            if (data != null && data.Count > 0)
            {
                // For IDs 3, 5 and 8, this gives data = "[3,5,8]".
                string dataJson = JsonConvert.SerializeObject(data);
                param.Add(new APIHttpParameter("data", dataJson));
            }

            return param;
        }

        /// <summary>
        /// 创建类型为“根据创意ID列表获取创意信息”的请求的参数
        /// </summary>
        /// <param name="data">请求体</param>
        private List<APIHttpParameter> constructGetInfoByIdListParam(List<long> data)
        {
            List<APIHttpParameter> param = new List<APIHttpParameter>();
            // Same guard as the status builder: with no IDs, no "data" parameter is added.
            if (data != null && data.Count > 0)
            {
                // The IDs go out as a JSON array string under "data", like the other list-based
                // builders.
                string dataJson = JsonConvert.SerializeObject(data);
                param.Add(new APIHttpParameter("data", dataJson));
            }

            return param;
        }

        /// <summary>
        /// 创建类型为“根据创意组获取创意ID”的请求的参数
        /// </summary>
        /// <param name="data">请求体</param>
        private List<APIHttpParameter> constructGetIdListByGroupIdParam(MCreativeInfo.creativeGetIdListByGroupIdReq data)
        {
            // data is dereferenced without a null check; a null request throws here and the
            // calling method reports it as code -3.
            List<APIHttpParameter> param = new List<APIHttpParameter>();
            // groupId is always added, whatever its value. It is passed to APIHttpParameter as the
            // field value, not serialized to JSON.
            param.Add(new APIHttpParameter("groupId", data.groupId));
            // status is optional: null and "" both leave it out, so the request carries only
            // groupId.
            if (!string.IsNullOrEmpty(data.status))
            {
                // When status is present, it is sent as a second, separate parameter next to
                // groupId.
                param.Add(new APIHttpParameter("status", data.status));
            }
            return param;
        }

        /// <summary>
        /// 创建类型为“获取变更创意ID列表”的请求的参数
        /// </summary>
        /// <param name="data">请求体</param>
        private List<APIHttpParameter> constructGetChangedIdListParam(MCreativeInfo.creativeGetChangedIdListReq data)
        {
            // Unlike the ID-list builders, this one adds plain named parameters and does no JSON
            // serialization.
            List<APIHttpParameter> param = new List<APIHttpParameter>();
            // Both groupId and fromTime are added with no check for null or empty values, so a
            // request always carries exactly these two parameters.
            param.Add(new APIHttpParameter("groupId", data.groupId));
            param.Add(new APIHttpParameter("fromTime", data.fromTime));
            // The order is groupId first, then fromTime, as added above.
            return param;
        }
        #endregion

    }
}
