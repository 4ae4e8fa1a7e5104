/*
 * Five style operations share one request-and-copy flow: set the inherited methodType, send the
 * payload through serverApiRequest, and copy the reply's status, description, failures, operation
 * count, time and quota into a new result. Add, update and query return the reply data as a list
 * body, but only on Success or PartialSuccess. The two delete methods send arrays of long values
 * and return a plain ApiResult without a body, so any reply data is dropped. Exceptions raised
 * inside each try block become LocalFail with a single failure of code -3 and are logged.
 */
using System;
using System.Collections.Generic;
using Privonex.sogouapi.Common;


using Privonex.sogouapi.Model;
using Privonex.sogouapi.MyEnum;
using System.Collections.Concurrent;
using log4net;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// Like the other services, it keeps no fields of its own. Each call overwrites the inherited
    /// methodType, so the operation string set by the latest call is the one on the instance.
    /// </summary>
    public class MaterialStyleService : ParentService
    {
        /// <summary>
        /// Binds the instance to the materialstyle service type through the base constructor.
        /// </summary>
        public MaterialStyleService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.materialstyle)
        {
        }

        /**
         * 接口功能：新增关键词样式
         */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<addMaterialStyleRsp>> addMaterialStyle(List<materialStyleInfoType> dataReq)
        {
            // The empty starting result is what the catch block marks as failed if the request
            // throws.
            ApiResult<List<addMaterialStyleRsp>> result = new ApiResult<List<addMaterialStyleRsp>>();
            // This is set before the try, so an exception here reaches the caller instead of
            // becoming LocalFail.
            methodType = StringDecryptor.Decrypt(106072);
            try
            {
                // The whole list is sent as one payload, and the reply is read as a list of
                // per-item results.
                ApiPostResult<List<addMaterialStyleRsp>> postResult = serverApiRequest<List<addMaterialStyleRsp>>(dataReq);
                result = new ApiResult<List<addMaterialStyleRsp>>
                {
                    desc = postResult.desc,
                    failures = postResult.failures,
                    oprs = postResult.oprs,
                    oprtime = postResult.oprtime,
                    quota = postResult.quota,
                    rquota = postResult.rquota,
                    status = postResult.status
                };
                // On PartialSuccess the caller gets both the body list and the failures.
                if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess) && postResult.data != null)
                {
                    result.body = postResult.data;
                }
                return result;
            }
            catch (Exception e)
            {
                // This overwrites the status and the failures wholesale, dropping whatever the
                // server reported.
                result.status = ResultStatus.LocalFail;
                result.failures = new List<ApiFailure>() { new ApiFailure { code = -3, message = StringDecryptor.Decrypt(105390) } };
                ExceptionReporter.Instance.GetLogger().Error(StringDecryptor.Decrypt(106082), e);
                return result;
            }
        }


        /**
         * 接口功能：更新关键词样式
         */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<updateMaterialStyleRsp>> updateMaterialStyle(List<updateMateriayStyleInfo> dataReq)
        {
            // Same flow as addMaterialStyle; only the operation string, the item type and the log
            // message differ.
            ApiResult<List<updateMaterialStyleRsp>> result = new ApiResult<List<updateMaterialStyleRsp>>();
            methodType = StringDecryptor.Decrypt(106132);
            try
            {
                // The whole list of updates goes out in one request.
                ApiPostResult<List<updateMaterialStyleRsp>> postResult = serverApiRequest<List<updateMaterialStyleRsp>>(dataReq);
                result = new ApiResult<List<updateMaterialStyleRsp>>
                {
                    desc = postResult.desc,
                    failures = postResult.failures,
                    oprs = postResult.oprs,
                    oprtime = postResult.oprtime,
                    quota = postResult.quota,
                    rquota = postResult.rquota,
                    status = postResult.status
                };
                if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess) && postResult.data != null)
                {
                    result.body = postResult.data;
                }
                return result;
            }
            catch (Exception e)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<ApiFailure>() { new ApiFailure { code = -3, message = StringDecryptor.Decrypt(105390) } };
                ExceptionReporter.Instance.GetLogger().Error(StringDecryptor.Decrypt(106148), e);
                return result;
            }
        }


        /**
         * 接口功能：删除关键词样式
         */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult deleteMaterialStyle(long[] dataReq)
        {
            // A non-generic result, because deleting returns nothing for the caller to read beyond
            // status and quota.
            ApiResult result = new ApiResult();
            methodType = StringDecryptor.Decrypt(106204);
            try
            {
                // The reply is read as object only to satisfy the generic call; its data is never
                // copied.
                ApiPostResult<object> postResult = serverApiRequest<object>(dataReq);
                // The same fields are copied as in the generic methods, leaving out only the body.
                result = new ApiResult
                {
                    desc = postResult.desc,
                    failures = postResult.failures,
                    oprs = postResult.oprs,
                    oprtime = postResult.oprtime,
                    quota = postResult.quota,
                    rquota = postResult.rquota,
                    status = postResult.status
                };
                // A Success status with no data is the normal successful outcome here.
                return result;
            }
            catch (Exception e)
            {
                // The same LocalFail shape as in every other method in this file: one failure with
                // code -3.
                result.status = ResultStatus.LocalFail;
                result.failures = new List<ApiFailure>() { new ApiFailure { code = -3, message = StringDecryptor.Decrypt(105390) } };
                ExceptionReporter.Instance.GetLogger().Error(StringDecryptor.Decrypt(106220), e);
                return result;
            }
        }


        /**
         * 删除阴影样式
         */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult deleteShadowMaterialStyle(long[] dataReq)
        {
            // Same flow as deleteMaterialStyle, with its own operation string.
            ApiResult result = new ApiResult();
            methodType = StringDecryptor.Decrypt(106276);
            try
            {
                // The array is sent as the whole payload, and the reply data is ignored as in the
                // other delete.
                ApiPostResult<object> postResult = serverApiRequest<object>(dataReq);
                result = new ApiResult
                {
                    desc = postResult.desc,
                    failures = postResult.failures,
                    oprs = postResult.oprs,
                    oprtime = postResult.oprtime,
                    quota = postResult.quota,
                    rquota = postResult.rquota,
                    status = postResult.status
                };
                return result;
            }
            catch (Exception e)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<ApiFailure>() { new ApiFailure { code = -3, message = StringDecryptor.Decrypt(105390) } };
                ExceptionReporter.Instance.GetLogger().Error(StringDecryptor.Decrypt(106220), e);
                return result;
            }
        }


        /**
         * 接口功能：获取关键词样式列表
         */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<queryMaterialStyleType>> queryMaterialStyle(queryMaterialStyleReq dataReq)
        {
            // The query reply comes back as a list of style entries that becomes the body.
            ApiResult<List<queryMaterialStyleType>> result = new ApiResult<List<queryMaterialStyleType>>();
            methodType = StringDecryptor.Decrypt(106304);
            try
            {
                // The query object is sent as the payload, and the reply is read as a list.
                ApiPostResult<List<queryMaterialStyleType>> postResult = serverApiRequest<List<queryMaterialStyleType>>(dataReq);
                result = new ApiResult<List<queryMaterialStyleType>>
                {
                    desc = postResult.desc,
                    failures = postResult.failures,
                    oprs = postResult.oprs,
                    oprtime = postResult.oprtime,
                    quota = postResult.quota,
                    rquota = postResult.rquota,
                    status = postResult.status
                };
                // An empty list still counts as data and becomes the body; only null data leaves
                // the body unassigned.
                if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess) && postResult.data != null)
                {
                    result.body = postResult.data;
                }
                return result;
            }
            catch (Exception e)
            {
                // A failed query returns no body, so a caller must check status before reading the
                // body.
                result.status = ResultStatus.LocalFail;
                result.failures = new List<ApiFailure>() { new ApiFailure { code = -3, message = StringDecryptor.Decrypt(105390) } };
                ExceptionReporter.Instance.GetLogger().Error(StringDecryptor.Decrypt(106318), e);
                return result;
            }
        }

    }
}
