/*
 * Wraps keyword-recommendation calls: each public method passes its request object unchanged to
 * the inherited serverApiRequest, typed to the payload it expects, and returns an ApiResult built
 * from the reply. The reply's envelope fields are always copied, while the payload becomes body
 * only when status is Success or PartialSuccess and data is non-null. Every method first writes
 * its own name into the shared methodType field, which the catch later uses when logging. An
 * exception anywhere in the try returns LocalFail with one fixed failure entry instead of
 * propagating.
 */
using System;
using System.Collections.Generic;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;
using log4net;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// KR service.
    /// </summary>
    public class KRService : ParentService
    {
        /// <summary>
        /// Passing keywordrecommend here means every request from this instance carries that
        /// service type along with the given header; ParentService receives both once, at
        /// construction.
        /// </summary>
        public KRService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.keywordrecommend)
        {
        }


        /// <summary>
        /// gets KR file status.
        /// </summary>
        /// <param name="dataReq">krGetKRFileStatusReq</param>
        /// <returns>ApiResult&lt;krGetKRFileStatusRsp&gt;</returns>
        public ApiResult<krGetKRFileStatusRsp> getKRFileStatus(krGetKRFileStatusReq dataReq)
        {
            // Returned as is from the catch when the request throws before the reassignment below,
            // so status and failures are then the only fields the method sets.
            ApiResult<krGetKRFileStatusRsp> apiResult = new ApiResult<krGetKRFileStatusRsp>();
            // Resolved by reflection at run time, giving "getKRFileStatus"; because the field
            // lives on the instance, each call overwrites the name the previous call stored.
            methodType = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {
                // The type argument fixes how the reply's data is typed; the same request object
                // goes to serverApiRequest without being copied or changed here.
                var responseTemp = this.serverApiRequest<krGetKRFileStatusRsp>(dataReq);
                apiResult = new ApiResult<krGetKRFileStatusRsp>()
                {
                    desc = responseTemp.desc,
                    failures = responseTemp.failures,
                    oprs = responseTemp.oprs,
                    oprtime = responseTemp.oprtime,
                    quota = responseTemp.quota,
                    rquota = responseTemp.rquota,
                    status = responseTemp.status,
                };

                // Body is filled only when both conditions hold: a PartialSuccess reply with data
                // gives a body plus failures, while a Success reply with null data gives no body.
                if ((apiResult.status == MyEnum.ResultStatus.Success || apiResult.status == MyEnum.ResultStatus.PartialSuccess) && responseTemp.data != null) { apiResult.body = responseTemp.data; }

                return apiResult;
            }
            catch (Exception e)
            {
                // Status is forced to LocalFail no matter what the reply said, which marks that
                // the failure arose on this side of the call rather than in the reply's status.
                apiResult.status = MyEnum.ResultStatus.LocalFail;
                // A new single-entry list replaces any failures copied earlier, so the caller sees
                // exactly one failure with code -3 and the ParsingResultFailed message.
                apiResult.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = MyEnum.ApiFailureMessage.ParsingResultFailed } };
                // Logged through LogHelper's logger with the method name in brackets, for example
                // "[getKRFileStatus] Error: ", and the exception attached.
                LogHelper.GetLogger().Error($"[{methodType}] Error: ", e);
                return apiResult;
            }
        }

        /// <summary>
        /// gets KR file path.
        /// </summary>
        /// <param name="dataReq">krGetKRFilePathReq</param>
        /// <returns>ApiResult&lt;krGetKRFilePathRsp&gt;</returns>
        public ApiResult<krGetKRFilePathRsp> getKRFilePath(krGetKRFilePathReq dataReq)
        {
            ApiResult<krGetKRFilePathRsp> apiResult = new ApiResult<krGetKRFilePathRsp>();
            methodType = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {
                var responseTemp = this.serverApiRequest<krGetKRFilePathRsp>(dataReq);
                apiResult = new ApiResult<krGetKRFilePathRsp>()
                {
                    desc = responseTemp.desc,
                    failures = responseTemp.failures,
                    oprs = responseTemp.oprs,
                    oprtime = responseTemp.oprtime,
                    quota = responseTemp.quota,
                    rquota = responseTemp.rquota,
                    status = responseTemp.status,
                };

                if ((apiResult.status == MyEnum.ResultStatus.Success || apiResult.status == MyEnum.ResultStatus.PartialSuccess) && responseTemp.data != null) { apiResult.body = responseTemp.data; }

                return apiResult;
            }
            catch (Exception e)
            {
                apiResult.status = MyEnum.ResultStatus.LocalFail;
                apiResult.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = MyEnum.ApiFailureMessage.ParsingResultFailed } };
                LogHelper.GetLogger().Error($"[{methodType}] Error: ", e);
                return apiResult;
            }
        }

        /// <summary>
        /// gets KR file id.
        /// </summary>
        /// <param name="dataReq">krGetKRFileIdReq</param>
        /// <returns>ApiResult&lt;krGetKRFileIdRsp&gt;</returns>
        public ApiResult<krGetKRFileIdRsp> getKRFileId(krGetKRFileIdReq dataReq)
        {
            ApiResult<krGetKRFileIdRsp> apiResult = new ApiResult<krGetKRFileIdRsp>();
            methodType = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {
                // The file-id call follows the same path as the status and path calls, differing
                // only in its request and reply types.
                var responseTemp = this.serverApiRequest<krGetKRFileIdRsp>(dataReq);
                apiResult = new ApiResult<krGetKRFileIdRsp>()
                {
                    desc = responseTemp.desc,
                    failures = responseTemp.failures,
                    oprs = responseTemp.oprs,
                    oprtime = responseTemp.oprtime,
                    quota = responseTemp.quota,
                    rquota = responseTemp.rquota,
                    status = responseTemp.status,
                };

                if ((apiResult.status == MyEnum.ResultStatus.Success || apiResult.status == MyEnum.ResultStatus.PartialSuccess) && responseTemp.data != null) { apiResult.body = responseTemp.data; }

                return apiResult;
            }
            catch (Exception e)
            {
                apiResult.status = MyEnum.ResultStatus.LocalFail;
                apiResult.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = MyEnum.ApiFailureMessage.ParsingResultFailed } };
                LogHelper.GetLogger().Error($"[{methodType}] Error: ", e);
                return apiResult;
            }
        }

        /// <summary>
        /// gets KR custom.
        /// </summary>
        /// <param name="dataReq">krGetKRCustomReq</param>
        /// <returns>ApiResult&lt;List&lt;krResultType&gt;&gt;</returns>
        public ApiResult<List<krResultType>> getKRCustom(krGetKRCustomReq dataReq)
        {
            ApiResult<List<krResultType>> apiResult = new ApiResult<List<krResultType>>();
            methodType = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {
                // Here the payload is a list, so serverApiRequest is asked for List<krResultType>
                // and body ends up holding that list.
                var responseTemp = this.serverApiRequest<List<krResultType>>(dataReq);
                apiResult = new ApiResult<List<krResultType>>()
                {
                    desc = responseTemp.desc,
                    failures = responseTemp.failures,
                    oprs = responseTemp.oprs,
                    oprtime = responseTemp.oprtime,
                    quota = responseTemp.quota,
                    rquota = responseTemp.rquota,
                    status = responseTemp.status,
                };

                // An empty list is still non-null, so a Success reply with zero recommendations
                // sets body to that empty list; only a missing list leaves body unset.
                if ((apiResult.status == MyEnum.ResultStatus.Success || apiResult.status == MyEnum.ResultStatus.PartialSuccess) && responseTemp.data != null) { apiResult.body = responseTemp.data; }

                return apiResult;
            }
            catch (Exception e)
            {
                // Same LocalFail conversion as the other methods; a list payload changes nothing
                // about the failure path.
                apiResult.status = MyEnum.ResultStatus.LocalFail;
                apiResult.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = MyEnum.ApiFailureMessage.ParsingResultFailed } };
                LogHelper.GetLogger().Error($"[{methodType}] Error: ", e);
                return apiResult;
            }
        }

        /// <summary>
        /// gets KR By Seed Words.
        /// </summary>
        /// <param name="dataReq">krGetKRBySeedWordsReq</param>
        /// <returns>ApiResult&lt;List&lt;krResultItem&gt;&gt;</returns>
        public ApiResult<List<krResultItem>> getKRBySeedWords(krGetKRBySeedWordsReq dataReq)
        {
            ApiResult<List<krResultItem>> apiResult = new ApiResult<List<krResultItem>>();
            methodType = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {
                // The seed-word call expects a List<krResultItem>, a different element type from
                // the custom call's List<krResultType>.
                var responseTemp = this.serverApiRequest<List<krResultItem>>(dataReq);
                apiResult = new ApiResult<List<krResultItem>>()
                {
                    desc = responseTemp.desc,
                    failures = responseTemp.failures,
                    oprs = responseTemp.oprs,
                    oprtime = responseTemp.oprtime,
                    quota = responseTemp.quota,
                    rquota = responseTemp.rquota,
                    status = responseTemp.status,
                };

                // A PartialSuccess reply with, for example, three items sets body to those three
                // items while failures still holds the entries copied from the reply.
                if ((apiResult.status == MyEnum.ResultStatus.Success || apiResult.status == MyEnum.ResultStatus.PartialSuccess) && responseTemp.data != null) { apiResult.body = responseTemp.data; }

                return apiResult;
            }
            catch (Exception e)
            {
                apiResult.status = MyEnum.ResultStatus.LocalFail;
                apiResult.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = MyEnum.ApiFailureMessage.ParsingResultFailed } };
                LogHelper.GetLogger().Error($"[{methodType}] Error: ", e);
                return apiResult;
            }
        }
    }
}
