/*
 * Wraps four picture-library calls (upload, tag update, delete by ID list, and picture-list query)
 * behind one shared pattern. Each public method records its method name and tries the shared
 * APILock without waiting. It then turns its input into APIHttpParameter entries through the
 * getParams overload chosen by the argument's type, and passes them to the inherited
 * serverApiRequest. Failures come back inside the APIResult rather than as exceptions: a busy lock
 * gives LocalFail with code -2, and an exception in the try gives LocalFail with code -3.
 */
using Privonex.zenriria.Common;
using APILock = Privonex.sogouapi.Common.APILock;
using Privonex.zenriria.Model;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using static Privonex.zenriria.Model.MPicHouseInfo;

namespace Privonex.zenriria.Api
{
    /// <summary>
    /// 图片库API
    /// </summary>
    public class PicHouseService : ParentService
    {
        /// <summary>
        /// The request header and the fixed string "picHouse" go to the ParentService constructor;
        /// this class keeps no state of its own.
        /// </summary>
        public PicHouseService(APIAuthHeader reqHeader) : base(reqHeader, "picHouse")
        {
        }

        /// <summary>
        /// 图片上传
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<picHouseUploadRsp> upload(picHouseUploadReq dataReq)
        {
            // A fresh result is built first so that the lock-failure and exception paths have an
            // object to fill in and return.
            APIResult<picHouseUploadRsp> result = new APIResult<picHouseUploadRsp>();
            // methodType is an instance member, assigned before the try, so it holds this call's
            // name before any lock attempt or request. The same name appears in the error log text
            // below.
            methodType = "picHouseUpload";

            try
            {
                // WaitOne with a zero timeout only tests the lock and returns at once. If another
                // holder has it, the call fails immediately instead of blocking the caller.
                bool haveLock = APILock.WaitOne(0);
                if (!haveLock)
                {
                    //未获取到请求锁
                    result.status = ResultStatus.LocalFail;
                    // Code -2 marks a lock that could not be taken, which keeps it apart from the
                    // -3 used for unexpected exceptions.
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = "请求锁获取失败" } };
                    APIConfig.APILog.Error("请求锁获取失败");
                    return result;
                }

                //构建请求参数列表
                List<APIHttpParameter> paramList = getParams(dataReq);

                //执行请求
                result = serverApiRequest<picHouseUploadRsp>(paramList, 0, true);
                // On success the result object built above is replaced wholesale by the one
                // serverApiRequest returns.
                return result;
            }
            catch (Exception ex)
            {
                // If serverApiRequest throws, result is still the object built on entry, so only
                // status and failures are set on it here. For example, an exception while
                // serializing the picture list leaves no server data and one failure with code -3.
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = "发生未知失败" } };
                APIConfig.APILog.Error("picHouseUpload执行失败", ex);
            }

            // Only the exception path reaches this return; the other paths return inside the try.
            return result;
        }

        /// <summary>
        /// 标签修改
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<picHouseUpdateTagsRsp> updateTags(List<picHouseUpdateTagsItem> dataReq)
        {
            APIResult<picHouseUpdateTagsRsp> result = new APIResult<picHouseUpdateTagsRsp>();
            methodType = "picHouseUpdateTags";

            try
            {
                // Same non-blocking lock test as upload; a busy lock returns code -2 without
                // building any parameters.
                bool haveLock = APILock.WaitOne(0);
                if (!haveLock)
                {
                    //未获取到请求锁
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = "请求锁获取失败" } };
                    APIConfig.APILog.Error("请求锁获取失败");
                    return result;
                }

                //构建请求参数列表
                List<APIHttpParameter> paramList = getParams(dataReq);

                //执行请求
                result = serverApiRequest<picHouseUpdateTagsRsp>(paramList, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = "发生未知失败" } };
                APIConfig.APILog.Error("picHouseUpdateTags执行失败", ex);
            }

            return result;
        }

        /// <summary>
        /// 删除图片
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<picHouseDeleteByIdListRsp> deleteByIdList(List<long> dataReq)
        {
            APIResult<picHouseDeleteByIdListRsp> result = new APIResult<picHouseDeleteByIdListRsp>();
            methodType = "picHouseDeleteByIdList";

            try
            {
                // Same non-blocking lock test; the ID list is not serialized when the lock is
                // busy.
                bool haveLock = APILock.WaitOne(0);
                if (!haveLock)
                {
                    //未获取到请求锁
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = "请求锁获取失败" } };
                    APIConfig.APILog.Error("请求锁获取失败");
                    return result;
                }

                //构建请求参数列表
                List<APIHttpParameter> paramList = getParams(dataReq);

                //执行请求
                result = serverApiRequest<picHouseDeleteByIdListRsp>(paramList, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = "发生未知失败" } };
                APIConfig.APILog.Error("picHouseDeleteByIdList执行失败", ex);
            }

            return result;
        }

        /// <summary>
        /// 获取图片列表
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<picHouseGetPictureListRsp> getPictureList(picHouseGetPictureListReq dataReq)
        {
            APIResult<picHouseGetPictureListRsp> result = new APIResult<picHouseGetPictureListRsp>();
            methodType = "picHouseGetPictureList";

            try
            {
                // Same non-blocking lock test as the other three calls.
                bool haveLock = APILock.WaitOne(0);
                if (!haveLock)
                {
                    //未获取到请求锁
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = "请求锁获取失败" } };
                    APIConfig.APILog.Error("请求锁获取失败");
                    return result;
                }

                //构建请求参数列表
                List<APIHttpParameter> paramList = getParams(dataReq);

                //执行请求
                result = serverApiRequest<picHouseGetPictureListRsp>(paramList, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = "发生未知失败" } };
                APIConfig.APILog.Error("picHouseGetPictureList执行失败", ex);
            }

            return result;
        }

        #region 工具方法

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getParams(picHouseUploadReq e)
        {
            List<APIHttpParameter> dicPars = new List<APIHttpParameter>();

            // picList is sent as one JSON string produced by Encrypt.getJSONData, while type is
            // passed as its own parameter without conversion.
            string picListString = Encrypt.getJSONData(e.picList);
            dicPars.Add(new APIHttpParameter("picList", picListString));
            dicPars.Add(new APIHttpParameter("type", e.type));

            return dicPars;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getParams(List<picHouseUpdateTagsItem> e)
        {
            List<APIHttpParameter> dicPars = new List<APIHttpParameter>();

            // The whole item list becomes a single JSON value under the key "picList", the same
            // key the upload call uses.
            string picListString = Encrypt.getJSONData(e);
            dicPars.Add(new APIHttpParameter("picList", picListString));

            return dicPars;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getParams(List<long> e)
        {
            List<APIHttpParameter> dicPars = new List<APIHttpParameter>();

            // The IDs travel as one JSON array string under "ids", for example a list of 5 and 9
            // serialized into a single parameter.
            string ids = Encrypt.getJSONData(e);
            dicPars.Add(new APIHttpParameter("ids", ids));

            return dicPars;
        }

        /// <summary>
        /// Every filter is optional; a field that is unset is left out of the request entirely
        /// rather than sent empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getParams(picHouseGetPictureListReq e)
        {
            List<APIHttpParameter> dicPars = new List<APIHttpParameter>();

            // source is skipped when null or empty. For example, source "", width 300, height null
            // and page 2 yield two parameters: width and page.
            if (!string.IsNullOrEmpty(e.source)) dicPars.Add(new APIHttpParameter("source", e.source));
            // width, height and page are nullable, and HasValue gates each one, so a value of 0 is
            // still sent.
            if (e.width.HasValue) dicPars.Add(new APIHttpParameter("width", e.width));
            if (e.height.HasValue) dicPars.Add(new APIHttpParameter("height", e.height));
            if (e.page.HasValue) dicPars.Add(new APIHttpParameter("page", e.page));

            return dicPars;
        }

        #endregion
    }
}
