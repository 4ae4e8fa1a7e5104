/*
 * Wraps the group operations of a remote API. Each public method turns its request into a list of
 * named HTTP parameters using a matching private builder. It passes that list to serverApiRequest,
 * inherited from ParentService, and returns the typed APIResult. Every public method first sets
 * the inherited methodType field, then checks APILock.WaitOne(0). If that check fails, or anything
 * inside the try throws, the method returns a LocalFail result with code -2 or -3 and never
 * reaches serverApiRequest. The builders differ mainly in which optional fields they leave out
 * when null or empty, and in whether they default or skip missing values.
 */
using System.Collections.Generic;
using Privonex.zenriria.Common;
using APILock = Privonex.sogouapi.Common.APILock;
using static Privonex.zenriria.Common.APICommon;
using System.Runtime.CompilerServices;
using Privonex.zenriria.Model;
using System;

namespace Privonex.zenriria.Api
{
    /// <summary>
    /// Declares no fields of its own. The only instance state it writes is methodType, inherited
    /// from ParentService and overwritten at the start of every public call. The value in place
    /// when serverApiRequest runs is therefore whichever method on this instance set it last.
    /// </summary>
    public class GroupService : ParentService//推广组服务接口
    {
        /// <summary>
        /// Passes the caller's header and the fixed name "group" to ParentService and does nothing
        /// else. Besides the header, the only values that vary per call are methodType and the
        /// parameter list.
        /// </summary>
        public GroupService(APIAuthHeader reqHeader) : base(reqHeader, "group")
        {
        }

        /// <summary>
        /// 添加推广组（必须属于某个搜索推广计划）
        /// </summary>
        /// <param name="dataReq">推广组对象</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<MGroupInfo.groupAddRsp> add(MGroupInfo.groupAddReq dataReq)
        {
            // The result is created before the try so the catch block can fill in and return this
            // same object. On the success path it is replaced by whatever serverApiRequest
            // returns.
            APIResult<MGroupInfo.groupAddRsp> apiResult = new APIResult<MGroupInfo.groupAddRsp>();

            // methodType is set before the lock check and before parameters are built. A call that
            // is refused or throws still leaves methodType as "add".
            methodType = "add";
            try
            {
                // WaitOne(0) does not block. A false answer makes the method return at once with
                // status LocalFail and failure code -2, logs the same message, and sends nothing.
                if (!APILock.WaitOne(0))
                {
                    apiResult.status = ResultStatus.LocalFail;
                    apiResult.failures = new List<FailureItem> { new FailureItem { code = -2, message = "客户端发生故障，请重试请求或查看应用系统日志。" } };
                    APIConfig.APILog.Error("客户端发生故障，请重试请求或查看应用系统日志。");
                    return apiResult;
                }

                // If dataReq is null, getAddParameter throws when it reads campaignId. The catch
                // below turns that into a LocalFail result with code -3 instead of letting the
                // exception reach the caller.
                List<APIHttpParameter> parameterList = getAddParameter(dataReq);

                // The arguments 0 and true are the same in every public method of this class. Only
                // the response type and the parameter list change from one operation to the next.
                apiResult = serverApiRequest<MGroupInfo.groupAddRsp>(parameterList, 0, true);
                return apiResult;

            }
            catch (Exception ex)
            {
                // Any exception from the lock check, the builder or the request ends here. The
                // exception itself is logged together with the method name, while the caller only
                // sees failure code -3 and the generic message.
                apiResult.status = ResultStatus.LocalFail;
                apiResult.failures = new List<FailureItem> { new FailureItem { code = -3, message = "客户端发生异常，请重试请求或查看应用系统日志。" } };
                APIConfig.APILog.Error("GroupService add异常！", ex);
                return apiResult;
            }
        }

        /// <summary>
        /// 添加推广组（必须属于某个搜索推广计划）
        /// </summary>
        /// <param name="dataReq">推广组对象列表</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<MGroupInfo.groupBatchAddRsp> batchAdd(List<MGroupInfo.groupAddReq> dataReq)
        {
            APIResult<MGroupInfo.groupBatchAddRsp> apiResult = new APIResult<MGroupInfo.groupBatchAddRsp>();

            // Same sequence as add, but the whole list travels as one objParam value. Items are
            // not checked one by one here, and an exception while building fails the whole batch
            // with code -3.
            methodType = "batchAdd";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    apiResult.status = ResultStatus.LocalFail;
                    apiResult.failures = new List<FailureItem> { new FailureItem { code = -2, message = "客户端发生故障，请重试请求或查看应用系统日志。" } };
                    APIConfig.APILog.Error("客户端发生故障，请重试请求或查看应用系统日志。");
                    return apiResult;
                }

                // Unlike getAddParameter, the batch builder supplies no empty negativeWords and
                // drops no empty name or status. Each item is converted exactly as it stands.
                List<APIHttpParameter> parameterList = getBatchAddParameter(dataReq);

                apiResult = serverApiRequest<MGroupInfo.groupBatchAddRsp>(parameterList, 0, true);
                return apiResult;

            }
            catch (Exception ex)
            {
                apiResult.status = ResultStatus.LocalFail;
                apiResult.failures = new List<FailureItem> { new FailureItem { code = -3, message = "客户端发生异常，请重试请求或查看应用系统日志。" } };
                APIConfig.APILog.Error("GroupService batchAdd异常！", ex);
                return apiResult;
            }
        }

        /// <summary>
        /// 修改推广组信息（修改推广组本身信息，不涉及物料的指定与取消）
        /// </summary>
        /// <param name="dataReq">推广组对象</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<MGroupInfo.groupUpdateRsp> update(MGroupInfo.groupUpdateReq dataReq)
        {
            APIResult<MGroupInfo.groupUpdateRsp> apiResult = new APIResult<MGroupInfo.groupUpdateRsp>();

            methodType = "update";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    apiResult.status = ResultStatus.LocalFail;
                    apiResult.failures = new List<FailureItem> { new FailureItem { code = -2, message = "客户端发生故障，请重试请求或查看应用系统日志。" } };
                    APIConfig.APILog.Error("客户端发生故障，请重试请求或查看应用系统日志。");
                    return apiResult;
                }

                // getUpdateParameter sends id plus only the fields that are set. A field left null
                // or empty is left out of the request rather than sent blank.
                List<APIHttpParameter> parameterList = getUpdateParameter(dataReq);

                apiResult = serverApiRequest<MGroupInfo.groupUpdateRsp>(parameterList, 0, true);
                return apiResult;

            }
            catch (Exception ex)
            {
                apiResult.status = ResultStatus.LocalFail;
                apiResult.failures = new List<FailureItem> { new FailureItem { code = -3, message = "客户端发生异常，请重试请求或查看应用系统日志。" } };
                APIConfig.APILog.Error("GroupService update异常！", ex);
                return apiResult;
            }
        }

        /// <summary>
        /// 批量修改推广组信息（修改推广组本身信息，不涉及物料的指定与取消）
        /// </summary>
        /// <param name="dataReq">推广组对象列表</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<MGroupInfo.groupBatchUpdateRsp> batchUpdate(List<MGroupInfo.groupUpdateReq> dataReq)
        {
            APIResult<MGroupInfo.groupBatchUpdateRsp> apiResult = new APIResult<MGroupInfo.groupBatchUpdateRsp>();

            methodType = "batchUpdate";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    apiResult.status = ResultStatus.LocalFail;
                    apiResult.failures = new List<FailureItem> { new FailureItem { code = -2, message = "客户端发生故障，请重试请求或查看应用系统日志。" } };
                    APIConfig.APILog.Error("客户端发生故障，请重试请求或查看应用系统日志。");
                    return apiResult;
                }

                // Items are converted as whole objects, so the per-field omission that
                // getUpdateParameter applies does not happen for batch updates.
                List<APIHttpParameter> parameterList = getBatchUpdateParameter(dataReq);

                apiResult = serverApiRequest<MGroupInfo.groupBatchUpdateRsp>(parameterList, 0, true);
                return apiResult;

            }
            catch (Exception ex)
            {
                apiResult.status = ResultStatus.LocalFail;
                apiResult.failures = new List<FailureItem> { new FailureItem { code = -3, message = "客户端发生异常，请重试请求或查看应用系统日志。" } };
                APIConfig.APILog.Error("GroupService batchUpdate异常！", ex);
                return apiResult;
            }
        }

        /// <summary>
        /// 根据推广计划读取推广组列表
        /// </summary>
        /// <param name="dataReq">获取参数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<MGroupInfo.groupGetIdListByCampaignIdRsp> getIdListByCampaignId(MGroupInfo.groupGetIdListByCampaignIdReq dataReq)
        {
            APIResult<MGroupInfo.groupGetIdListByCampaignIdRsp> apiResult = new APIResult<MGroupInfo.groupGetIdListByCampaignIdRsp>();

            methodType = "getIdListByCampaignId";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    apiResult.status = ResultStatus.LocalFail;
                    apiResult.failures = new List<FailureItem> { new FailureItem { code = -2, message = "客户端发生故障，请重试请求或查看应用系统日志。" } };
                    APIConfig.APILog.Error("客户端发生故障，请重试请求或查看应用系统日志。");
                    return apiResult;
                }

                // The builder always sends campaignId and adds status and fromTime only when they
                // are non-empty strings. A null dataReq throws and ends as code -3.
                List<APIHttpParameter> parameterList = getIdListByCampaignIdParameter(dataReq);

                apiResult = serverApiRequest<MGroupInfo.groupGetIdListByCampaignIdRsp>(parameterList, 0, true);
                return apiResult;

            }
            catch (Exception ex)
            {
                apiResult.status = ResultStatus.LocalFail;
                apiResult.failures = new List<FailureItem> { new FailureItem { code = -3, message = "客户端发生异常，请重试请求或查看应用系统日志。" } };
                APIConfig.APILog.Error("GroupService getIdListByCampaignId异常！", ex);
                return apiResult;
            }
        }

        /// <summary>
        /// 根据推广组ID读取推广组信息
        /// </summary>
        /// <param name="dataReq">获取参数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<MGroupInfo.groupInfoItemRsp> getInfoByIdList(List<long> dataReq)
        {
            APIResult<MGroupInfo.groupInfoItemRsp> apiResult = new APIResult<MGroupInfo.groupInfoItemRsp>();

            methodType = "getInfoByIdList";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    apiResult.status = ResultStatus.LocalFail;
                    apiResult.failures = new List<FailureItem> { new FailureItem { code = -2, message = "客户端发生故障，请重试请求或查看应用系统日志。" } };
                    APIConfig.APILog.Error("客户端发生故障，请重试请求或查看应用系统日志。");
                    return apiResult;
                }

                // getIdListEtnityParameter adds no idParam when the list is null or empty. The
                // request is then still sent, just without any id parameter, rather than failing
                // locally.
                List<APIHttpParameter> parameterList = getIdListEtnityParameter(dataReq);

                apiResult = serverApiRequest<MGroupInfo.groupInfoItemRsp>(parameterList, 0, true);
                return apiResult;

            }
            catch (Exception ex)
            {
                apiResult.status = ResultStatus.LocalFail;
                apiResult.failures = new List<FailureItem> { new FailureItem { code = -3, message = "客户端发生异常，请重试请求或查看应用系统日志。" } };
                APIConfig.APILog.Error("GroupService getInfoByIdList异常！", ex);
                return apiResult;
            }
        }

        /// <summary>
        /// 删除推广组
        /// </summary>
        /// <param name="dataReq">获取参数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<MGroupInfo.groupDeleteByIdRsp> deleteById(long dataReq)
        {
            APIResult<MGroupInfo.groupDeleteByIdRsp> apiResult = new APIResult<MGroupInfo.groupDeleteByIdRsp>();

            methodType = "deleteById";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    apiResult.status = ResultStatus.LocalFail;
                    apiResult.failures = new List<FailureItem> { new FailureItem { code = -2, message = "客户端发生故障，请重试请求或查看应用系统日志。" } };
                    APIConfig.APILog.Error("客户端发生故障，请重试请求或查看应用系统日志。");
                    return apiResult;
                }

                // The single id is the only parameter and is not checked. A value of 0 or a
                // negative id is passed on as given.
                List<APIHttpParameter> parameterList = getDeleteByIdParameter(dataReq);

                apiResult = serverApiRequest<MGroupInfo.groupDeleteByIdRsp>(parameterList, 0, true);
                return apiResult;

            }
            catch (Exception ex)
            {
                apiResult.status = ResultStatus.LocalFail;
                apiResult.failures = new List<FailureItem> { new FailureItem { code = -3, message = "客户端发生异常，请重试请求或查看应用系统日志。" } };
                APIConfig.APILog.Error("GroupService deleteById异常！", ex);
                return apiResult;
            }
        }

        /// <summary>
        /// 推广组绑定推广组图片
        /// </summary>
        /// <param name="dataReq">列表参数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<MGroupInfo.groupBindGroupPictureRsp> bindPictures(List<MGroupInfo.groupBindGroupPictureItem> dataReq)
        {
            APIResult<MGroupInfo.groupBindGroupPictureRsp> apiResult = new APIResult<MGroupInfo.groupBindGroupPictureRsp>();

            // bindPictures and unbindPictures build identical parameters with the same builder.
            // The methodType value is the only thing this class sets differently between the two
            // calls.
            methodType = "bindPictures";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    apiResult.status = ResultStatus.LocalFail;
                    apiResult.failures = new List<FailureItem> { new FailureItem { code = -2, message = "客户端发生故障，请重试请求或查看应用系统日志。" } };
                    APIConfig.APILog.Error("客户端发生故障，请重试请求或查看应用系统日志。");
                    return apiResult;
                }

                List<APIHttpParameter> parameterList = getBindPictureParameter(dataReq);

                apiResult = serverApiRequest<MGroupInfo.groupBindGroupPictureRsp>(parameterList, 0, true);
                return apiResult;

            }
            catch (Exception ex)
            {
                apiResult.status = ResultStatus.LocalFail;
                apiResult.failures = new List<FailureItem> { new FailureItem { code = -3, message = "客户端发生异常，请重试请求或查看应用系统日志。" } };
                APIConfig.APILog.Error("GroupService bindPictures异常！", ex);
                return apiResult;
            }
        }

        /// <summary>
        /// 推广组解绑推广组图片
        /// </summary>
        /// <param name="dataReq">列表参数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<MGroupInfo.groupBindGroupPictureRsp> unbindPictures(List<MGroupInfo.groupBindGroupPictureItem> dataReq)
        {
            APIResult<MGroupInfo.groupBindGroupPictureRsp> apiResult = new APIResult<MGroupInfo.groupBindGroupPictureRsp>();

            // Differs from bindPictures only in this methodType value and in the log text. The
            // items are converted and named bindParam in the same way.
            methodType = "unbindPictures";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    apiResult.status = ResultStatus.LocalFail;
                    apiResult.failures = new List<FailureItem> { new FailureItem { code = -2, message = "客户端发生故障，请重试请求或查看应用系统日志。" } };
                    APIConfig.APILog.Error("客户端发生故障，请重试请求或查看应用系统日志。");
                    return apiResult;
                }

                List<APIHttpParameter> parameterList = getBindPictureParameter(dataReq);

                apiResult = serverApiRequest<MGroupInfo.groupBindGroupPictureRsp>(parameterList, 0, true);
                return apiResult;

            }
            catch (Exception ex)
            {
                apiResult.status = ResultStatus.LocalFail;
                apiResult.failures = new List<FailureItem> { new FailureItem { code = -3, message = "客户端发生异常，请重试请求或查看应用系统日志。" } };
                APIConfig.APILog.Error("GroupService unbindPictures异常！", ex);
                return apiResult;
            }
        }

        /// <summary>
        /// 读取推广组绑定推广组图片
        /// </summary>
        /// <param name="dataReq">推广组编号列表</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<MGroupInfo.groupGetPictureListByGroupIdRsp> getPictureListByGroupId(List<long> dataReq)
        {
            APIResult<MGroupInfo.groupGetPictureListByGroupIdRsp> apiResult = new APIResult<MGroupInfo.groupGetPictureListByGroupIdRsp>();

            methodType = "getPictureListByGroupId";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    apiResult.status = ResultStatus.LocalFail;
                    apiResult.failures = new List<FailureItem> { new FailureItem { code = -2, message = "客户端发生故障，请重试请求或查看应用系统日志。" } };
                    APIConfig.APILog.Error("客户端发生故障，请重试请求或查看应用系统日志。");
                    return apiResult;
                }

                // getIdListParameter always adds adgroupIdList, even for an empty list. This
                // differs from the builder used by getInfoByIdList, which skips its parameter in
                // that case.
                List<APIHttpParameter> parameterList = getIdListParameter(dataReq);

                apiResult = serverApiRequest<MGroupInfo.groupGetPictureListByGroupIdRsp>(parameterList, 0, true);
                return apiResult;

            }
            catch (Exception ex)
            {
                apiResult.status = ResultStatus.LocalFail;
                apiResult.failures = new List<FailureItem> { new FailureItem { code = -3, message = "客户端发生异常，请重试请求或查看应用系统日志。" } };
                APIConfig.APILog.Error("GroupService getPictureListByGroupId异常！", ex);
                return apiResult;
            }
        }

        //*******************************************************************************************************//
        //推广组操作
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getAddParameter(MGroupInfo.groupAddReq e)
        {
            // Fields are added in this order: campaignId, name when non-empty, price,
            // negativeWords, status when non-empty. A request with only campaignId and price
            // therefore yields three parameters, counting the defaulted negativeWords.
            List<APIHttpParameter> parameterList = new List<APIHttpParameter>();
            //推广计划ID
            parameterList.Add(new APIHttpParameter("campaignId", e.campaignId));
            //推广组名称
            if (!string.IsNullOrEmpty(e.name))
            {
                parameterList.Add(new APIHttpParameter("name", e.name));
            }
            //出价(price为must,无默认值)
            parameterList.Add(new APIHttpParameter("price", e.price.ToString()));
            //否定触发词(negativeWords无默认值)
            string negativeWordsItem = "";
            // negativeWords is always sent. When the request has none, a new empty
            // negativeWordsItem is converted instead, so the parameter is never missing from an
            // add.
            if (e.negativeWords != null)
            {
                negativeWordsItem = Encrypt.getJSONData(e.negativeWords);
            }
            else
            {
                negativeWordsItem = Encrypt.getJSONData(new negativeWordsItem());
            }
            parameterList.Add(new APIHttpParameter("negativeWords", negativeWordsItem));

            // A null or empty status is left out entirely rather than sent as an empty value.
            if (!string.IsNullOrEmpty(e.status))
            {
                parameterList.Add(new APIHttpParameter("status", e.status));
            }

            return parameterList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getBatchAddParameter(List<MGroupInfo.groupAddReq> e)
        {
            // The list is handed to Encrypt.getJSONData with no null or count check and sent under
            // the single name objParam. A list of three requests still produces exactly one
            // parameter.
            List<APIHttpParameter> parameterList = new List<APIHttpParameter>();
            //对象列表
            string objListItem = Encrypt.getJSONData(e);
            parameterList.Add(new APIHttpParameter("objParam", objListItem));
            return parameterList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getUpdateParameter(MGroupInfo.groupUpdateReq e)
        {
            List<APIHttpParameter> parameterList = new List<APIHttpParameter>();
            // id is the only field added unconditionally. Every other field below depends on being
            // set.
            parameterList.Add(new APIHttpParameter("id", e.id));
            if (!string.IsNullOrEmpty(e.name))
            {
                parameterList.Add(new APIHttpParameter("name", e.name));
            }
            // price is nullable here, unlike in add. A null price is left out, while a price of
            // zero still has a value and is sent.
            if (e.price != null)
            {
                parameterList.Add(new APIHttpParameter("price", e.price.Value.ToString()));
            }
            // Null negativeWords are omitted here, whereas getAddParameter substitutes an empty
            // item. An update without negative words therefore sends no negativeWords parameter at
            // all.
            if (e.negativeWords != null)
            {
                parameterList.Add(new APIHttpParameter("negativeWords", Encrypt.getJSONData(e.negativeWords)));
            }
            // Same rule as add: status is only included when it is a non-empty string.
            if (!string.IsNullOrEmpty(e.status))
            {
                parameterList.Add(new APIHttpParameter("status", e.status));
            }
            return parameterList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getBatchUpdateParameter(List<MGroupInfo.groupUpdateReq> e)
        {
            // Mirrors getBatchAddParameter: one objParam entry holding the whole converted list,
            // whatever its items contain.
            List<APIHttpParameter> parameterList = new List<APIHttpParameter>();
            //对象列表
            string objListItem = Encrypt.getJSONData(e);
            parameterList.Add(new APIHttpParameter("objParam", objListItem));
            return parameterList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getIdListEtnityParameter(List<long> e)
        {
            List<APIHttpParameter> parameterList = new List<APIHttpParameter>();
            // The null-and-count guard decides whether any parameter exists. For example, an empty
            // list yields zero parameters, while a list holding 1 and 2 yields one idParam entry
            // with both ids converted together.
            if (e != null && e.Count > 0)
            {
                //ID列表
                string Id_List = Encrypt.getJSONData(e);
                parameterList.Add(new APIHttpParameter("idParam", Id_List));
            }
            return parameterList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getDeleteByIdParameter(long e)
        {
            List<APIHttpParameter> parameterList = new List<APIHttpParameter>();
            // The id is passed to APIHttpParameter as a long, the same way campaignId is passed
            // elsewhere, without converting it to a string first.
            parameterList.Add(new APIHttpParameter("id", e));
            return parameterList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getIdListByCampaignIdParameter(MGroupInfo.groupGetIdListByCampaignIdReq e)
        {
            List<APIHttpParameter> parameterList = new List<APIHttpParameter>();
            // campaignId is always added. status and fromTime are passed as the caller's strings,
            // with no format check, and only when non-empty.
            parameterList.Add(new APIHttpParameter("campaignId", e.campaignId));
            if (!string.IsNullOrEmpty(e.status))
            {
                parameterList.Add(new APIHttpParameter("status", e.status));
            }
            if (!string.IsNullOrEmpty(e.fromTime))
            {
                parameterList.Add(new APIHttpParameter("fromTime", e.fromTime));
            }
            return parameterList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getBindPictureParameter(List<MGroupInfo.groupBindGroupPictureItem> e)
        {
            // Shared by bindPictures and unbindPictures, so a change here affects both operations.
            List<APIHttpParameter> parameterList = new List<APIHttpParameter>();
            //对象列表
            string objListItem = Encrypt.getJSONData(e);
            // Binding and unbinding both send their items under the name bindParam rather than
            // objParam.
            parameterList.Add(new APIHttpParameter("bindParam", objListItem));
            return parameterList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getIdListParameter(List<long> e)
        {
            List<APIHttpParameter> parameterList = new List<APIHttpParameter>();
            //推广组编号列表
            string Id_List = Encrypt.getJSONData(e);
            // No null or empty check is made before converting. An empty list still produces one
            // adgroupIdList entry.
            parameterList.Add(new APIHttpParameter("adgroupIdList", Id_List));
            return parameterList;
        }
    }
}
