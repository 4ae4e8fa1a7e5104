/*
 * Wraps twelve remote operations on image records and info records, all under the "sublink"
 * service name, as synchronous calls that each return an APIResult. Every public method follows
 * one path: record the operation name in the inherited methodType, try APILock.WaitOne(0) without
 * waiting, build a parameter list with a matching private builder, then hand it to the inherited
 * serverApiRequest. Local failures never throw to the caller. A busy lock gives status LocalFail
 * with code -2, and any exception gives LocalFail with code -3 after logging. Because methodType
 * is a field on the instance, it is shared by every call made through that object.
 */
namespace Privonex.zenriria.Api
{
    using Privonex.zenriria.Common;
    using APILock = Privonex.sogouapi.Common.APILock;
    using static Privonex.zenriria.Model.MSublinkInfo;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds no state of its own beyond what ParentService provides. The public methods differ only
    /// in result type, operation name, builder and log text, so a change to the lock or error
    /// pattern must be repeated in all twelve.
    /// </summary>
    public class SublinkService : ParentService
    {
        /// <summary>
        /// Passes the caller's auth header and the fixed service name "sublink" to the base class,
        /// which all twelve operations then share.
        /// </summary>
        public SublinkService(APIAuthHeader reqHeader) : base(reqHeader, "sublink")
        {
        }

        /// <summary>
        /// Sends a batch of new images and returns the server's typed reply, or a local failure
        /// result. A typical outcome: if the lock is held elsewhere, the caller gets status
        /// LocalFail and a single failure with code -2, and no request is built.
        /// </summary>
        public APIResult<sublinkAddImageRsp> addImage(List<sublinkAddImageItem> dataReq)
        {
            // Pre-built so the rejection and catch paths have an object to fill in. On success it
            // is discarded and replaced by the object serverApiRequest returns.
            APIResult<sublinkAddImageRsp> aPIResult = new APIResult<sublinkAddImageRsp>();
            // Assigned before the lock test, so even a rejected call overwrites the instance's
            // methodType.
            methodType = "addImage";
            try
            {
                // A zero timeout makes this a non-blocking probe: it returns false at once instead
                // of waiting when the lock is not available.
                if (!APILock.WaitOne(0))
                {
                    aPIResult.status = ResultStatus.LocalFail;
                    // The failures list is replaced rather than appended to, so the result carries
                    // exactly one failure item.
                    aPIResult.failures = new List<FailureItem> { new FailureItem
                        {
                            // -2 marks a call refused because the lock was busy. -3 in the catch
                            // block marks an exception, which lets callers tell the two local
                            // failures apart.
                            code = -2L,
                            message = "异步任务进行中，拒绝同时请求"
                        } };
                    APIConfig.APILog.Error("异步任务进行中，拒绝同时请求");
                    return aPIResult;
                }
                // Building the parameters happens inside the try, so a serialization error is
                // reported as code -3 rather than escaping to the caller.
                List<APIHttpParameter> parameters = getAPIParameters_addImage(dataReq);
                // The same argument pair (0, true) is passed by every public method in this class,
                // so all twelve operations reach the server the same way.
                aPIResult = serverApiRequest<sublinkAddImageRsp>(parameters, 0, true);
                return aPIResult;
            }
            catch (Exception ex)
            {
                // Reached for any exception after the try starts, including one thrown by WaitOne,
                // by the builder or by serverApiRequest. The caller sees a generic local failure,
                // and the details go only to the log.
                aPIResult.status = ResultStatus.LocalFail;
                aPIResult.failures = new List<FailureItem> { new FailureItem
                    {
                        code = -3L,
                        message = "执行异常 请查看日志"
                    } };
                // The exception object is logged with a method-specific prefix, which is the only
                // place the real cause is kept.
                APIConfig.APILog.Error("addImage API call error:",ex);
                return aPIResult;
            }
        }
        /// <summary>
        /// Deletes images by their ids. If the list is null or empty, the request still goes out,
        /// but with no parameters, because the builder adds nothing in that case.
        /// </summary>
        public APIResult<sublinkDeleteImageByIdListRsp> deleteImageByIdList(List<long> dataReq)
        {
            APIResult<sublinkDeleteImageByIdListRsp> aPIResult = new APIResult<sublinkDeleteImageByIdListRsp>();
            methodType = "deleteImageByIdList";
            try
            {
                // Same non-blocking lock probe as in addImage. A refusal here never reaches the
                // parameter builder.
                if (!APILock.WaitOne(0))
                {
                    aPIResult.status = ResultStatus.LocalFail;
                    aPIResult.failures = new List<FailureItem> { new FailureItem
                        {
                            code = -2L,
                            message = "异步任务进行中，拒绝同时请求"
                        } };
                    APIConfig.APILog.Error("异步任务进行中，拒绝同时请求");
                    return aPIResult;
                }
                // For a null or empty id list this yields an empty parameter list, not an
                // exception.
                List<APIHttpParameter> parameters = getAPIParameters_deleteImageByIdList(dataReq);
                aPIResult = serverApiRequest<sublinkDeleteImageByIdListRsp>(parameters, 0, true);
                return aPIResult;
            }
            catch (Exception ex)
            {
                aPIResult.status = ResultStatus.LocalFail;
                aPIResult.failures = new List<FailureItem> { new FailureItem
                    {
                        code = -3L,
                        message = "执行异常 请查看日志"
                    } };
                APIConfig.APILog.Error("deleteImageByIdList API call error:",ex);
                return aPIResult;
            }
        }
        /// <summary>
        /// Asks for image ids belonging to the given group ids. Unlike the delete and info lookups,
        /// its builder serializes the list even when it is null or empty.
        /// </summary>
        public APIResult<sublinkGetImageIdListByGroupIdRsp> getImageIdListByGroupIdList(List<long> dataReq)
        {
            APIResult<sublinkGetImageIdListByGroupIdRsp> aPIResult = new APIResult<sublinkGetImageIdListByGroupIdRsp>();
            methodType = "getImageIdListByGroupIdList";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    aPIResult.status = ResultStatus.LocalFail;
                    aPIResult.failures = new List<FailureItem> { new FailureItem
                        {
                            code = -2L,
                            message = "异步任务进行中，拒绝同时请求"
                        } };
                    APIConfig.APILog.Error("异步任务进行中，拒绝同时请求");
                    return aPIResult;
                }
                // Every call adds a "groupIdList" parameter, whatever the contents of dataReq.
                List<APIHttpParameter> parameters = getAPIParameters_getImageIdListByGroupIdList(dataReq);
                aPIResult = serverApiRequest<sublinkGetImageIdListByGroupIdRsp>(parameters, 0, true);
                return aPIResult;
            }
            catch (Exception ex)
            {
                aPIResult.status = ResultStatus.LocalFail;
                aPIResult.failures = new List<FailureItem> { new FailureItem
                    {
                        code = -3L,
                        message = "执行异常 请查看日志"
                    } };
                APIConfig.APILog.Error("getImageIdListByGroupIdList API call error:",ex);
                return aPIResult;
            }
        }
        /// <summary>
        /// Fetches image details for the given ids. If the list is null or empty, it sends no
        /// parameter, as deleteImageByIdList does.
        /// </summary>
        public APIResult<sublinkGetImageInfoByIdListRsp> getImageInfoByIdList(List<long> dataReq)
        {
            APIResult<sublinkGetImageInfoByIdListRsp> aPIResult = new APIResult<sublinkGetImageInfoByIdListRsp>();
            methodType = "getImageInfoByIdList";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    aPIResult.status = ResultStatus.LocalFail;
                    aPIResult.failures = new List<FailureItem> { new FailureItem
                        {
                            code = -2L,
                            message = "异步任务进行中，拒绝同时请求"
                        } };
                    APIConfig.APILog.Error("异步任务进行中，拒绝同时请求");
                    return aPIResult;
                }
                List<APIHttpParameter> parameters = getAPIParameters_getImageInfoByIdList(dataReq);
                aPIResult = serverApiRequest<sublinkGetImageInfoByIdListRsp>(parameters, 0, true);
                return aPIResult;
            }
            catch (Exception ex)
            {
                aPIResult.status = ResultStatus.LocalFail;
                aPIResult.failures = new List<FailureItem> { new FailureItem
                    {
                        code = -3L,
                        message = "执行异常 请查看日志"
                    } };
                APIConfig.APILog.Error("getImageInfoByIdList API call error:",ex);
                return aPIResult;
            }
        }
        /// <summary>
        /// Sends changed image records under the "imgList" key and returns the typed update reply.
        /// </summary>
        public APIResult<sublinkUpdateImageRsp> updateImage(List<sublinkUpdateImageItem> dataReq)
        {
            APIResult<sublinkUpdateImageRsp> aPIResult = new APIResult<sublinkUpdateImageRsp>();
            methodType = "updateImage";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    aPIResult.status = ResultStatus.LocalFail;
                    aPIResult.failures = new List<FailureItem> { new FailureItem
                        {
                            code = -2L,
                            message = "异步任务进行中，拒绝同时请求"
                        } };
                    APIConfig.APILog.Error("异步任务进行中，拒绝同时请求");
                    return aPIResult;
                }
                List<APIHttpParameter> parameters = getAPIParameters_updateImage(dataReq);
                aPIResult = serverApiRequest<sublinkUpdateImageRsp>(parameters, 0, true);
                return aPIResult;
            }
            catch (Exception ex)
            {
                aPIResult.status = ResultStatus.LocalFail;
                aPIResult.failures = new List<FailureItem> { new FailureItem
                    {
                        code = -3L,
                        message = "执行异常 请查看日志"
                    } };
                APIConfig.APILog.Error("updateImage API call error:",ex);
                return aPIResult;
            }
        }
        /// <summary>
        /// Shares both its result type and its methodType value "updateImage" with updateImage.
        /// Only the item type it serializes and its log prefix differ, so the server sees the same
        /// operation name for both.
        /// </summary>
        public APIResult<sublinkUpdateImageRsp> updateImageStatus(List<sublinkUpdateImageStatusItem> dataReq)
        {
            APIResult<sublinkUpdateImageRsp> aPIResult = new APIResult<sublinkUpdateImageRsp>();
            // Uses the same operation name as updateImage. Changing either string changes which
            // server operation this method reaches.
            methodType = "updateImage";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    aPIResult.status = ResultStatus.LocalFail;
                    aPIResult.failures = new List<FailureItem> { new FailureItem
                        {
                            code = -2L,
                            message = "异步任务进行中，拒绝同时请求"
                        } };
                    APIConfig.APILog.Error("异步任务进行中，拒绝同时请求");
                    return aPIResult;
                }
                // Serializes status items under the same "imgList" key that updateImage uses.
                List<APIHttpParameter> parameters = getAPIParameters_updateImageStatus(dataReq);
                aPIResult = serverApiRequest<sublinkUpdateImageRsp>(parameters, 0, true);
                return aPIResult;
            }
            catch (Exception ex)
            {
                aPIResult.status = ResultStatus.LocalFail;
                aPIResult.failures = new List<FailureItem> { new FailureItem
                    {
                        code = -3L,
                        message = "执行异常 请查看日志"
                    } };
                APIConfig.APILog.Error("updateImageStatus API call error:",ex);
                return aPIResult;
            }
        }
        /// <summary>
        /// Creates new info records, sent under the "infoList" key, and returns the server's add
        /// reply.
        /// </summary>
        public APIResult<sublinkAddRsp> add(List<sublinkAddItem> dataReq)
        {
            APIResult<sublinkAddRsp> aPIResult = new APIResult<sublinkAddRsp>();
            methodType = "add";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    aPIResult.status = ResultStatus.LocalFail;
                    aPIResult.failures = new List<FailureItem> { new FailureItem
                        {
                            code = -2L,
                            message = "异步任务进行中，拒绝同时请求"
                        } };
                    APIConfig.APILog.Error("异步任务进行中，拒绝同时请求");
                    return aPIResult;
                }
                List<APIHttpParameter> parameters = getAPIParameters_add(dataReq);
                aPIResult = serverApiRequest<sublinkAddRsp>(parameters, 0, true);
                return aPIResult;
            }
            catch (Exception ex)
            {
                aPIResult.status = ResultStatus.LocalFail;
                aPIResult.failures = new List<FailureItem> { new FailureItem
                    {
                        code = -3L,
                        message = "执行异常 请查看日志"
                    } };
                APIConfig.APILog.Error("add API call error:",ex);
                return aPIResult;
            }
        }
        /// <summary>
        /// Deletes info records by id. A null or empty list produces a request without the
        /// "uidList" parameter.
        /// </summary>
        public APIResult<sublinkDeleteByIdListRsp> deleteByIdList(List<long> dataReq)
        {
            APIResult<sublinkDeleteByIdListRsp> aPIResult = new APIResult<sublinkDeleteByIdListRsp>();
            methodType = "deleteByIdList";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    aPIResult.status = ResultStatus.LocalFail;
                    aPIResult.failures = new List<FailureItem> { new FailureItem
                        {
                            code = -2L,
                            message = "异步任务进行中，拒绝同时请求"
                        } };
                    APIConfig.APILog.Error("异步任务进行中，拒绝同时请求");
                    return aPIResult;
                }
                List<APIHttpParameter> parameters = getAPIParameters_deleteByIdList(dataReq);
                aPIResult = serverApiRequest<sublinkDeleteByIdListRsp>(parameters, 0, true);
                return aPIResult;
            }
            catch (Exception ex)
            {
                aPIResult.status = ResultStatus.LocalFail;
                aPIResult.failures = new List<FailureItem> { new FailureItem
                    {
                        code = -3L,
                        message = "执行异常 请查看日志"
                    } };
                APIConfig.APILog.Error("deleteByIdList API call error:",ex);
                return aPIResult;
            }
        }
        /// <summary>
        /// Looks up info record ids for a list of group ids. The list is always serialized into
        /// "groupIdList", even when null or empty.
        /// </summary>
        public APIResult<sublinkGetIdListByGroupIdRsp> getIdListByGroupIdList(List<long> dataReq)
        {
            APIResult<sublinkGetIdListByGroupIdRsp> aPIResult = new APIResult<sublinkGetIdListByGroupIdRsp>();
            methodType = "getIdListByGroupIdList";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    aPIResult.status = ResultStatus.LocalFail;
                    aPIResult.failures = new List<FailureItem> { new FailureItem
                        {
                            code = -2L,
                            message = "异步任务进行中，拒绝同时请求"
                        } };
                    APIConfig.APILog.Error("异步任务进行中，拒绝同时请求");
                    return aPIResult;
                }
                List<APIHttpParameter> parameters = getAPIParameters_getIdListByGroupIdList(dataReq);
                aPIResult = serverApiRequest<sublinkGetIdListByGroupIdRsp>(parameters, 0, true);
                return aPIResult;
            }
            catch (Exception ex)
            {
                aPIResult.status = ResultStatus.LocalFail;
                aPIResult.failures = new List<FailureItem> { new FailureItem
                    {
                        code = -3L,
                        message = "执行异常 请查看日志"
                    } };
                APIConfig.APILog.Error("getIdListByGroupIdList API call error:",ex);
                return aPIResult;
            }
        }
        /// <summary>
        /// Fetches info record details for the given ids. The parameter is left out when the list
        /// is null or empty.
        /// </summary>
        public APIResult<sublinkGetInfoByIdListRsp> getInfoByIdList(List<long> dataReq)
        {
            APIResult<sublinkGetInfoByIdListRsp> aPIResult = new APIResult<sublinkGetInfoByIdListRsp>();
            methodType = "getInfoByIdList";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    aPIResult.status = ResultStatus.LocalFail;
                    aPIResult.failures = new List<FailureItem> { new FailureItem
                        {
                            code = -2L,
                            message = "异步任务进行中，拒绝同时请求"
                        } };
                    APIConfig.APILog.Error("异步任务进行中，拒绝同时请求");
                    return aPIResult;
                }
                List<APIHttpParameter> parameters = getAPIParameters_getInfoByIdList(dataReq);
                aPIResult = serverApiRequest<sublinkGetInfoByIdListRsp>(parameters, 0, true);
                return aPIResult;
            }
            catch (Exception ex)
            {
                aPIResult.status = ResultStatus.LocalFail;
                aPIResult.failures = new List<FailureItem> { new FailureItem
                    {
                        code = -3L,
                        message = "执行异常 请查看日志"
                    } };
                APIConfig.APILog.Error("getInfoByIdList API call error:",ex);
                return aPIResult;
            }
        }
        /// <summary>
        /// Sends changed info records. It is the only operation whose builder uses
        /// getUpdateJSONData instead of getJSONData.
        /// </summary>
        public APIResult<sublinkUpdateRsp> update(List<sublinkUpdateItem> dataReq)
        {
            APIResult<sublinkUpdateRsp> aPIResult = new APIResult<sublinkUpdateRsp>();
            methodType = "update";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    aPIResult.status = ResultStatus.LocalFail;
                    aPIResult.failures = new List<FailureItem> { new FailureItem
                        {
                            code = -2L,
                            message = "异步任务进行中，拒绝同时请求"
                        } };
                    APIConfig.APILog.Error("异步任务进行中，拒绝同时请求");
                    return aPIResult;
                }
                List<APIHttpParameter> parameters = getAPIParameters_update(dataReq);
                aPIResult = serverApiRequest<sublinkUpdateRsp>(parameters, 0, true);
                return aPIResult;
            }
            catch (Exception ex)
            {
                aPIResult.status = ResultStatus.LocalFail;
                aPIResult.failures = new List<FailureItem> { new FailureItem
                    {
                        code = -3L,
                        message = "执行异常 请查看日志"
                    } };
                APIConfig.APILog.Error("update API call error:",ex);
                return aPIResult;
            }
        }
        /// <summary>
        /// Shares the methodType value "update" and the result type sublinkUpdateRsp with update.
        /// It differs in item type, in using getJSONData, and in its log prefix.
        /// </summary>
        public APIResult<sublinkUpdateRsp> updateStatus(List<sublinkUpdateStatusItem> dataReq)
        {
            APIResult<sublinkUpdateRsp> aPIResult = new APIResult<sublinkUpdateRsp>();
            // Makes status changes go out under the same operation name as full updates.
            methodType = "update";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    aPIResult.status = ResultStatus.LocalFail;
                    aPIResult.failures = new List<FailureItem> { new FailureItem
                        {
                            code = -2L,
                            message = "异步任务进行中，拒绝同时请求"
                        } };
                    APIConfig.APILog.Error("异步任务进行中，拒绝同时请求");
                    return aPIResult;
                }
                List<APIHttpParameter> parameters = getAPIParameters_updateStatus(dataReq);
                aPIResult = serverApiRequest<sublinkUpdateRsp>(parameters, 0, true);
                return aPIResult;
            }
            catch (Exception ex)
            {
                aPIResult.status = ResultStatus.LocalFail;
                aPIResult.failures = new List<FailureItem> { new FailureItem
                    {
                        code = -3L,
                        message = "执行异常 请查看日志"
                    } };
                APIConfig.APILog.Error("updateStatus API call error:",ex);
                return aPIResult;
            }
        }
        /// <summary>
        /// Each builder returns a fresh list with at most one parameter. The key it uses
        /// ("imgList", "uidList", "groupIdList" or "infoList") is the only server-facing name that
        /// varies between builders.
        /// </summary>
        private List<APIHttpParameter> getAPIParameters_addImage(List<sublinkAddImageItem> e)
        {
            List<APIHttpParameter> list = new List<APIHttpParameter>();
            // Serializes the whole item list into one JSON string value. There is no null or empty
            // guard, so whatever getJSONData returns for such input is sent.
            string value = Encrypt.getJSONData(e);
            list.Add(new APIHttpParameter("imgList", value));
            return list;
        }
        /// <summary>
        /// Guarded builder. For a null or empty list it returns an empty list, so the request
        /// carries no "uidList" at all.
        /// </summary>
        private List<APIHttpParameter> getAPIParameters_deleteImageByIdList(List<long> e)
        {
            List<APIHttpParameter> list = new List<APIHttpParameter>();
            // The null check comes first, so e.Count is never read on a null list.
            if (e != null && e.Count > 0)
            {
                string value = Encrypt.getJSONData(e);
                list.Add(new APIHttpParameter("uidList", value));
            }
            return list;
        }
        /// <summary>
        /// Unguarded builder: it always adds "groupIdList", built from the serialized value of e.
        /// </summary>
        private List<APIHttpParameter> getAPIParameters_getImageIdListByGroupIdList(List<long> e)
        {
            List<APIHttpParameter> list = new List<APIHttpParameter>();
            string value = Encrypt.getJSONData(e);
            list.Add(new APIHttpParameter("groupIdList", value));
            return list;
        }
        /// <summary>
        /// Same guard and key as the delete builder. For example, an empty list gives zero
        /// parameters, while the list [5, 9] gives one "uidList" parameter.
        /// </summary>
        private List<APIHttpParameter> getAPIParameters_getImageInfoByIdList(List<long> e)
        {
            List<APIHttpParameter> list = new List<APIHttpParameter>();
            if (e != null && e.Count > 0)
            {
                string value = Encrypt.getJSONData(e);
                list.Add(new APIHttpParameter("uidList", value));
            }
            return list;
        }
        /// <summary>
        /// Always adds "imgList" holding the serialized update items.
        /// </summary>
        private List<APIHttpParameter> getAPIParameters_updateImage(List<sublinkUpdateImageItem> e)
        {
            List<APIHttpParameter> list = new List<APIHttpParameter>();
            string value = Encrypt.getJSONData(e);
            list.Add(new APIHttpParameter("imgList", value));
            return list;
        }
        /// <summary>
        /// Produces the same key as getAPIParameters_updateImage, so the server tells status and
        /// full image updates apart only by the shape of the JSON.
        /// </summary>
        private List<APIHttpParameter> getAPIParameters_updateImageStatus(List<sublinkUpdateImageStatusItem> e)
        {
            List<APIHttpParameter> list = new List<APIHttpParameter>();
            string value = Encrypt.getJSONData(e);
            list.Add(new APIHttpParameter("imgList", value));
            return list;
        }
        /// <summary>
        /// Always adds "infoList" holding the serialized new records.
        /// </summary>
        private List<APIHttpParameter> getAPIParameters_add(List<sublinkAddItem> e)
        {
            List<APIHttpParameter> list = new List<APIHttpParameter>();
            string value = Encrypt.getJSONData(e);
            list.Add(new APIHttpParameter("infoList", value));
            return list;
        }
        /// <summary>
        /// Guarded like the other id-list builders. It omits "uidList" when the list is null or
        /// empty.
        /// </summary>
        private List<APIHttpParameter> getAPIParameters_deleteByIdList(List<long> e)
        {
            List<APIHttpParameter> list = new List<APIHttpParameter>();
            if (e != null && e.Count > 0)
            {
                string value = Encrypt.getJSONData(e);
                list.Add(new APIHttpParameter("uidList", value));
            }
            return list;
        }
        /// <summary>
        /// Unguarded. "groupIdList" is always present, whatever e holds.
        /// </summary>
        private List<APIHttpParameter> getAPIParameters_getIdListByGroupIdList(List<long> e)
        {
            List<APIHttpParameter> list = new List<APIHttpParameter>();
            string value = Encrypt.getJSONData(e);
            list.Add(new APIHttpParameter("groupIdList", value));
            return list;
        }
        /// <summary>
        /// Guarded. It returns no parameters for a null or empty id list.
        /// </summary>
        private List<APIHttpParameter> getAPIParameters_getInfoByIdList(List<long> e)
        {
            List<APIHttpParameter> list = new List<APIHttpParameter>();
            if (e != null && e.Count > 0)
            {
                string value = Encrypt.getJSONData(e);
                list.Add(new APIHttpParameter("uidList", value));
            }
            return list;
        }
        /// <summary>
        /// Uses the same "infoList" key as add and updateStatus, but serializes with a different
        /// Encrypt routine.
        /// </summary>
        private List<APIHttpParameter> getAPIParameters_update(List<sublinkUpdateItem> e)
        {
            List<APIHttpParameter> list = new List<APIHttpParameter>();
            // getUpdateJSONData is used only here. Swapping it for getJSONData would change the
            // payload format that update sends.
            string value = Encrypt.getUpdateJSONData(e);
            list.Add(new APIHttpParameter("infoList", value));
            return list;
        }
        /// <summary>
        /// Serializes with getJSONData under "infoList", so status updates are encoded the way add
        /// encodes new records, not the way update does.
        /// </summary>
        private List<APIHttpParameter> getAPIParameters_updateStatus(List<sublinkUpdateStatusItem> e)
        {
            List<APIHttpParameter> list = new List<APIHttpParameter>();
            string value = Encrypt.getJSONData(e);
            list.Add(new APIHttpParameter("infoList", value));
            return list;
        }
    }
}
