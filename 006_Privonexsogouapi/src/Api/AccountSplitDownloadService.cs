/*
 * Each public method sends one request through the inherited ParentService machinery and returns
 * the reply as an ApiResult. Every method follows the same order. It first stores a decrypted
 * operation string in the inherited methodType, then passes the request object to
 * serverApiRequest, then copies the reply's status, description, failures, operation count, time
 * and quota into a new result. The typed reply data is attached as the body only on Success or
 * PartialSuccess. Exceptions raised inside the try block become a LocalFail result carrying one
 * failure of code -3, and the exception is logged.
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
    /// Holds no state of its own: every call works through the header and service type handed to
    /// the base class, plus the inherited methodType that each method overwrites.
    /// </summary>
    public class AccountSplitDownloadService : ParentService
    {
        /// <summary>
        /// Passes the caller's header and the accountsplitdownload service type to the base
        /// constructor, which is all the class needs before any request method is called.
        /// </summary>
        public AccountSplitDownloadService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.accountsplitdownload)
        {
        }

        /// <summary>
        /// NoInlining keeps this method as its own stack frame, so it stays visible in the stack
        /// trace of the exception logged below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<accountSplitDownloadGetWaitingCountRsp> getWaitingCount(accountSplitDownloadGetWaitingCountReq dataReq)
        {
            // Starts as an empty result so the catch block has an object to mark as failed when
            // serverApiRequest throws before any reply exists.
            ApiResult<accountSplitDownloadGetWaitingCountRsp> result = new ApiResult<accountSplitDownloadGetWaitingCountRsp>();
            // Assigned before the request is sent and outside the try, because serverApiRequest
            // receives only the payload and so must find the operation on the instance; an
            // exception from this line reaches the caller.
            methodType = StringDecryptor.Decrypt(105594);
            try
            {
                // Nothing here checks postResult for null; a null reply would make the initializer
                // below throw, and that exception ends up in the LocalFail branch.
                ApiPostResult<accountSplitDownloadGetWaitingCountRsp> postResult = serverApiRequest<accountSplitDownloadGetWaitingCountRsp>(dataReq);
                // Replaces the empty result with a new object, so failures and quota figures come
                // straight from the server reply rather than being merged with local values.
                result = new ApiResult<accountSplitDownloadGetWaitingCountRsp>
                {
                    desc = postResult.desc,
                    failures = postResult.failures,
                    oprs = postResult.oprs,
                    oprtime = postResult.oprtime,
                    quota = postResult.quota,
                    rquota = postResult.rquota,
                    status = postResult.status
                };
                // The body is set only when the call at least partly worked and data arrived. A
                // PartialSuccess reply with data carries both the body and the failures; a failed
                // reply with data leaves the body unassigned.
                if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess) && postResult.data != null)
                {
                    result.body = postResult.data;
                }
                return result;
            }
            catch (Exception e)
            {
                // Covers both the initial empty result and a result already built from the reply,
                // because the exception may come after the assignment above.
                result.status = ResultStatus.LocalFail;
                // Any existing failures list is replaced, not appended to, so the caller sees
                // exactly one entry with code -3. Every method in this class uses the same
                // decrypted message here.
                result.failures = new List<ApiFailure>() { new ApiFailure { code = -3, message = StringDecryptor.Decrypt(105390) } };
                // The exception goes only to the log; the caller gets no exception object, only
                // the LocalFail status.
                ExceptionReporter.Instance.GetLogger().Error(StringDecryptor.Decrypt(105638), e);
                return result;
            }
        }


        /// <summary>
        /// Same flow as getWaitingCount, differing only in its operation string, its log message
        /// and its response type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<accountSplitDownloadGetMaterialCountRsp> getMaterialCount(accountSplitDownloadGetMaterialCountReq dataReq)
        {
            ApiResult<accountSplitDownloadGetMaterialCountRsp> result = new ApiResult<accountSplitDownloadGetMaterialCountRsp>();
            methodType = StringDecryptor.Decrypt(105686);
            try
            {
                ApiPostResult<accountSplitDownloadGetMaterialCountRsp> postResult = serverApiRequest<accountSplitDownloadGetMaterialCountRsp>(dataReq);
                result = new ApiResult<accountSplitDownloadGetMaterialCountRsp>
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
                // Only the decrypted log message separates this failure from the other methods'
                // failures, because the failure entry returned to the caller is identical in all
                // of them.
                ExceptionReporter.Instance.GetLogger().Error(StringDecryptor.Decrypt(105722), e);
                return result;
            }
        }


        /**
         * 判断账户下载文件是否已经生成
         */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<accountSplitDownloadGetAccountSplitFileStatusRsp> getAccountSplitFileStatus(accountSplitDownloadGetAccountSplitFileStatusReq dataReq)
        {
            // Same request and copy flow as the methods above, with the file-status request and
            // response types.
            ApiResult<accountSplitDownloadGetAccountSplitFileStatusRsp> result = new ApiResult<accountSplitDownloadGetAccountSplitFileStatusRsp>();
            methodType = StringDecryptor.Decrypt(105772);
            try
            {
                ApiPostResult<accountSplitDownloadGetAccountSplitFileStatusRsp> postResult = serverApiRequest<accountSplitDownloadGetAccountSplitFileStatusRsp>(dataReq);
                result = new ApiResult<accountSplitDownloadGetAccountSplitFileStatusRsp>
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
                ExceptionReporter.Instance.GetLogger().Error(StringDecryptor.Decrypt(105826), e);
                return result;
            }
        }


        /// <summary>
        /// Same flow as the methods above; when the reply fails, the returned body stays unassigned
        /// rather than holding partial data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<accountSplitDownloadGetAccountFileIdRsp> getAccountFileId(accountSplitDownloadGetAccountFileIdReq dataReq)
        {
            ApiResult<accountSplitDownloadGetAccountFileIdRsp> result = new ApiResult<accountSplitDownloadGetAccountFileIdRsp>();
            // The operation string must change on every call because the instance shares one
            // methodType across all its methods.
            methodType = StringDecryptor.Decrypt(105894);
            try
            {
                ApiPostResult<accountSplitDownloadGetAccountFileIdRsp> postResult = serverApiRequest<accountSplitDownloadGetAccountFileIdRsp>(dataReq);
                result = new ApiResult<accountSplitDownloadGetAccountFileIdRsp>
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
                ExceptionReporter.Instance.GetLogger().Error(StringDecryptor.Decrypt(105930), e);
                return result;
            }
        }


        /**
         * 取消当前账户下载任务
         */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<accountSplitDownloadCancelTaskRsp> cancelTask(accountSplitDownloadCancelTaskReq dataReq)
        {
            // Same flow as the methods above; a caller checks status rather than catching
            // exceptions to learn whether the cancellation went through.
            ApiResult<accountSplitDownloadCancelTaskRsp> result = new ApiResult<accountSplitDownloadCancelTaskRsp>();
            methodType = StringDecryptor.Decrypt(105980);
            try
            {
                ApiPostResult<accountSplitDownloadCancelTaskRsp> postResult = serverApiRequest<accountSplitDownloadCancelTaskRsp>(dataReq);
                result = new ApiResult<accountSplitDownloadCancelTaskRsp>
                {
                    desc = postResult.desc,
                    failures = postResult.failures,
                    oprs = postResult.oprs,
                    oprtime = postResult.oprtime,
                    quota = postResult.quota,
                    rquota = postResult.rquota,
                    status = postResult.status
                };
                // A Success reply with null data still returns Success, only with no body.
                if ((result.status == ResultStatus.Success || result.status == ResultStatus.PartialSuccess) && postResult.data != null)
                {
                    result.body = postResult.data;
                }
                return result;
            }
            catch (Exception e)
            {
                // On a local failure the caller cannot tell from the result whether the request
                // reached the server.
                result.status = ResultStatus.LocalFail;
                result.failures = new List<ApiFailure>() { new ApiFailure { code = -3, message = StringDecryptor.Decrypt(105390) } };
                ExceptionReporter.Instance.GetLogger().Error(StringDecryptor.Decrypt(106004), e);
                return result;
            }
        }

    }
}
