/*
 * Wraps the remote campaign endpoints: create, update, batch update, fetch by ID list and delete
 * by ID. Each public method records its MethodType on the inherited methodType field and checks
 * APILock.WaitOne(0). It then turns the request object into a list of APIHttpParameter through a
 * matching private builder and hands that list to serverApiRequest. Every method funnels two kinds
 * of trouble into a LocalFail result: code -2 when the lock check fails, and code -3 when any
 * exception is thrown. Callers therefore receive an APIResult and never an exception.
 */
using Privonex.zenriria.Common;
using APILock = Privonex.sogouapi.Common.APILock;
using static Privonex.zenriria.Common.APICommon;
using Privonex.zenriria.Model;
using static Privonex.zenriria.Model.MCampaignInfo;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;



namespace Privonex.zenriria.Api
{
    /// <summary>
    /// Each instance holds inherited per-call state (methodType), which the most recent public call
    /// on that instance overwrites.
    /// </summary>
    public class CampaignService : ParentService
    {
        /// <summary>
        /// Passes the caller's auth header and the fixed string "campaign" to ParentService; this
        /// class adds nothing to construction.
        /// </summary>
        public CampaignService(APIAuthHeader reqHeader) : base(reqHeader, "campaign")
        {
        }

        /// <summary>
        /// Creates a campaign; the parameters come from getAddParam, which fills defaults for
        /// region, searchIntention, schedule and negativeWords so those keys are always sent.
        /// </summary>
        public APIResult<campaignAddRsp> add(campaignAddReq dataReq)
        {
            APIResult<campaignAddRsp> result = new APIResult<campaignAddRsp>();
            // Set before the lock check, so the field changes even when the call then returns -2
            // without making a request.
            methodType = MethodType.campaignAdd;//接口类型
            try
            {
                // A zero timeout means the check does not block: if WaitOne(0) returns false, the
                // method returns at once with code -2 and nothing is sent.
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = "API地址拒绝访问,返回值失败" } };
                    APIConfig.APILog.Error("API地址拒绝访问,返回值失败");
                    return result;
                }
                List<APIHttpParameter> apiPar = new List<APIHttpParameter>();
                apiPar = getAddParam(dataReq);
                // On success the result from serverApiRequest replaces the empty result created
                // above; on an exception the catch returns that earlier empty object with only the
                // failure filled in.
                result = serverApiRequest<campaignAddRsp>(apiPar, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                // Any exception, whether from parameter building or the request, ends up here, is
                // logged with its details and becomes code -3.
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = "未知错误,请联系管理员" } };
                APIConfig.APILog.Error("添加推广计划未知错误：", ex);
                return result;
            }
        }

        /// <summary>
        /// Partial update: getUpdateParam sends the id plus only the fields the caller set, so any
        /// field left null is omitted from the request.
        /// </summary>
        public APIResult<campaignUpdateRsp> update(campaignUpdateReq dataReq)
        {
            APIResult<campaignUpdateRsp> result = new APIResult<campaignUpdateRsp>();
            methodType = MethodType.campaignUpdate;//接口类型
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = "API地址拒绝访问,返回值失败" } };
                    APIConfig.APILog.Error("API地址拒绝访问,返回值失败");
                    return result;
                }
                List<APIHttpParameter> apiPar = new List<APIHttpParameter>();
                apiPar = getUpdateParam(dataReq);
                result = serverApiRequest<campaignUpdateRsp>(apiPar, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = "未知错误,请联系管理员" } };
                APIConfig.APILog.Error("修改推广计划未知错误：", ex);
                return result;
            }
        }

        /// <summary>
        /// Each request is converted with CopyToChild and the whole list goes out as one JSON
        /// parameter. A null list throws in the foreach, and the catch turns that into the -3
        /// result.
        /// </summary>
        public APIResult<capaignBatchUpdateRsp> batchUpdate(List<campaignUpdateReq> dataReq)
        {
            APIResult<capaignBatchUpdateRsp> result = new APIResult<capaignBatchUpdateRsp>();
            methodType = MethodType.campaignBatchUpdate;//接口类型
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = "API地址拒绝访问,返回值失败" } };
                    APIConfig.APILog.Error("API地址拒绝访问,返回值失败");
                    return result;
                }
                List<campaignUpdateReqChild> updateParams = new List<campaignUpdateReqChild>();
                // Order is kept: the serialized campaignList follows the order of dataReq.
                foreach (campaignUpdateReq cur in dataReq)
                {
                    updateParams.Add(cur.CopyToChild());
                }
                List<APIHttpParameter> apiPar = new List<APIHttpParameter>();
                apiPar = getBatchUpdateParam(updateParams);
                result = serverApiRequest<capaignBatchUpdateRsp>(apiPar, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = "未知错误,请联系管理员" } };
                APIConfig.APILog.Error("验证账户未知错误：", ex);
                return result;
            }
        }


        /// <summary>
        /// Fetches campaigns by ID. A null or empty list produces a request with no parameters at
        /// all, because getGetInfoByIdListParam adds nothing in that case.
        /// </summary>
        public APIResult<campaignGetInfoByIdListRsp> getInfoByIdList(List<long> dataReq)
        {
            APIResult<campaignGetInfoByIdListRsp> result = new APIResult<campaignGetInfoByIdListRsp>();
            methodType = MethodType.campaignGetInfoByIdList;//接口类型
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = "API地址拒绝访问,返回值失败" } };
                    APIConfig.APILog.Error("API地址拒绝访问,返回值失败");
                    return result;
                }
                List<APIHttpParameter> apiPar = new List<APIHttpParameter>();
                apiPar = getGetInfoByIdListParam(dataReq);
                result = serverApiRequest<campaignGetInfoByIdListRsp>(apiPar, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = "未知错误,请联系管理员" } };
                APIConfig.APILog.Error("根据推广计划IDs获取推广信息未知错误：", ex);
                return result;
            }
        }


        /// <summary>
        /// Deletes one campaign; the only parameter is the long ID passed straight through.
        /// </summary>
        public APIResult<campaignDeleteByIdRsp> deleteById(long dataReq)
        {
            APIResult<campaignDeleteByIdRsp> result = new APIResult<campaignDeleteByIdRsp>();
            methodType = MethodType.campaignDeleteById;//接口类型
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() { new FailureItem() { code = -2, message = "API地址拒绝访问,返回值失败" } };
                    APIConfig.APILog.Error("API地址拒绝访问,返回值失败");
                    return result;
                }
                List<APIHttpParameter> apiPar = new List<APIHttpParameter>();
                apiPar = getDeleteByIdParam(dataReq);
                result = serverApiRequest<campaignDeleteByIdRsp>(apiPar, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() { new FailureItem() { code = -3, message = "未知错误,请联系管理员" } };
                APIConfig.APILog.Error("根据推广计划ID删除推广计划未知错误：", ex);
                return result;
            }
        }

        #region 参数处理

        /// <summary>
        /// 添加推广计划参数处理
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private List<APIHttpParameter> getAddParam(campaignAddReq e)
        {
            List<APIHttpParameter> paramList = new List<APIHttpParameter>();

            // An empty or null name is left out rather than sent as an empty value.
            if (!String.IsNullOrEmpty(e.name))
            {
                paramList.Add(new APIHttpParameter("name", e.name));
            }
            // budget, device, mobilePriceRate and isPrecise are always sent via ToString, whatever
            // their values, since the add request has no "unset" check for them.
            paramList.Add(new APIHttpParameter("budget", e.budget.ToString()));
            // Region and searchIntention both fall back to the literal "all" when null or empty,
            // so the add request always carries both keys.
            string region_str = "all";
            if (!String.IsNullOrEmpty(e.region))
            {
                region_str = e.region;
            }
            paramList.Add(new APIHttpParameter("region", region_str));
            string searchIntention_str = "all";
            if (!String.IsNullOrEmpty(e.searchIntention))
            {
                searchIntention_str = e.searchIntention;
            }
            paramList.Add(new APIHttpParameter("searchIntention", searchIntention_str));
            // An empty or null schedule is sent as the JSON empty array "[]"; otherwise the list
            // is serialized with Encrypt.getJSONData.
            string schedule_str = "[]";
            if (e.schedule != null && e.schedule.Count > 0)
            {
                schedule_str = Encrypt.getJSONData(e.schedule);
            }
            paramList.Add(new APIHttpParameter("schedule", schedule_str));
            // Both dates go through MyDateFormatter with the "dd/MM/yyyy" pattern, and the output
            // text depends on that formatter.
            paramList.Add(new APIHttpParameter("startDate", String.Format(new MyDateFormatter(), "{0:dd/MM/yyyy}", e.startDate)));
            paramList.Add(new APIHttpParameter("endDate", String.Format(new MyDateFormatter(), "{0:dd/MM/yyyy}", e.endDate)));
            paramList.Add(new APIHttpParameter("device", e.device.ToString()));
            string negativeWords_str = "";
            // When no negative words are given, a freshly constructed negativeWordsItem is
            // serialized instead, so the key is never missing or null.
            if (e.negativeWords != null)
            {
                negativeWords_str = Encrypt.getJSONData(e.negativeWords);
            }
            else
            {
                negativeWords_str = Encrypt.getJSONData(new negativeWordsItem());
            }
            paramList.Add(new APIHttpParameter("negativeWords", negativeWords_str));
            paramList.Add(new APIHttpParameter("mobilePriceRate", e.mobilePriceRate.ToString()));
            paramList.Add(new APIHttpParameter("isPrecise", e.isPrecise.ToString()));
            paramList.Add(new APIHttpParameter("status", e.status));

            return paramList;
        }

        /// <summary>
        /// 修改推广计划参数处理
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private List<APIHttpParameter> getUpdateParam(campaignUpdateReq e)
        {
            List<APIHttpParameter> paramList = new List<APIHttpParameter>();
            // The id is the only field sent unconditionally; every other key appears only when the
            // matching property was set.
            paramList.Add(new APIHttpParameter("id", e.id));
            if (!String.IsNullOrEmpty(e.name))
            {
                paramList.Add(new APIHttpParameter("name", e.name));
            }
            if (e.budget != null)
            {
                paramList.Add(new APIHttpParameter("budget", e.budget.Value.ToString()));
            }
            // Region treats null and empty differently: null leaves the key out, while an empty
            // string sends "all". For example, region = "" produces region=all.
            if (e.region != null)
            {
                string region_str = "all";
                if (!String.IsNullOrEmpty(e.region))
                {
                    region_str = e.region;
                }
                paramList.Add(new APIHttpParameter("region", region_str));
            }
            // Unlike region, an empty searchIntention is omitted rather than defaulted to "all".
            if (!String.IsNullOrEmpty(e.searchIntention))
            {
                paramList.Add(new APIHttpParameter("searchIntention", e.searchIntention));
            }
            // A non-null but empty schedule list sends "[]", which lets a caller explicitly send
            // an empty schedule; a null schedule leaves the key out.
            if (e.schedule != null)
            {
                string schedule_str = "[]";
                if (e.schedule != null && e.schedule.Count > 0)
                {
                    schedule_str = Encrypt.getJSONData(e.schedule);
                }
                paramList.Add(new APIHttpParameter("schedule", schedule_str));
            }
            // Here startDate is a string, and MyDateFormatter receives it with the same pattern
            // used in getAddParam.
            if (!String.IsNullOrEmpty(e.startDate))
            {
                paramList.Add(new APIHttpParameter("startDate", String.Format(new MyDateFormatter(), "{0:dd/MM/yyyy}", e.startDate)));
            }
            if (!String.IsNullOrEmpty(e.endDate))
            {
                paramList.Add(new APIHttpParameter("endDate", String.Format(new MyDateFormatter(), "{0:dd/MM/yyyy}", e.endDate)));
            }
            // Unlike getAddParam, null negativeWords are simply left out and no default item is
            // substituted.
            if (e.negativeWords != null)
            {
                paramList.Add(new APIHttpParameter("negativeWords", Encrypt.getJSONData(e.negativeWords)));
            }
            if (e.mobilePriceRate != null)
            {
                paramList.Add(new APIHttpParameter("mobilePriceRate", e.mobilePriceRate.Value.ToString()));
            }
            if (e.isPrecise != null)
            {
                paramList.Add(new APIHttpParameter("isPrecise", e.isPrecise.Value.ToString()));
            }
            if (!String.IsNullOrEmpty(e.status))
            {
                paramList.Add(new APIHttpParameter("status", e.status));
            }

            return paramList;
        }

        /// <summary>
        /// 批量修改推广计划参数处理
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private List<APIHttpParameter> getBatchUpdateParam(List<campaignUpdateReqChild> e)
        {
            List<APIHttpParameter> paramList = new List<APIHttpParameter>();

            // The whole list of child objects becomes one JSON string under a single campaignList
            // key.
            string campaignList = Encrypt.getJSONData(e);

            paramList.Add(new APIHttpParameter("campaignList", campaignList));

            return paramList;
        }

        /// <summary>
        /// 根据推广计划IDs获取推广信息参数处理
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private List<APIHttpParameter> getGetInfoByIdListParam(List<long> e)
        {
            List<APIHttpParameter> paramList = new List<APIHttpParameter>();

            // Guarding on null and Count means an empty ID list produces an empty parameter list
            // instead of serializing "[]".
            if (e != null && e.Count > 0)
            {
                string campaignIdList = Encrypt.getJSONData(e);
                paramList.Add(new APIHttpParameter("campaignIdList", campaignIdList));
            }

            return paramList;
        }

        /// <summary>
        /// 根据推广计划ID删除推广计划参数处理
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private List<APIHttpParameter> getDeleteByIdParam(long e)
        {
            // Single-entry list: the campaign ID is passed to APIHttpParameter as a long, without
            // converting it to a string first.
            return new List<APIHttpParameter>() { 
                new APIHttpParameter("id", e)
            };
        }

        #endregion


    }

}
