/*
 * Wraps five remote "fengwu" operations: add, update, fetch by id list, change status by id list,
 * and fetch by condition. Each public method takes the same path: it stores a method type in the
 * inherited methodType field and tests APILock. It then turns its request object into a list of
 * APIHttpParameter through the matching private getPostParameter overload, passes that list to the
 * inherited serverApiRequest, and returns its result. Anything thrown inside a method's try block
 * is caught rather than passed to the caller. It comes back as an APIResult with status LocalFail
 * and one FailureItem: code -2 when APILock refuses the call, and -3 when an exception is caught.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Privonex.zenriria.Common;
using APILock = Privonex.sogouapi.Common.APILock;
using static Privonex.zenriria.Model.MFenwuInfo;
using Newtonsoft.Json;

namespace Privonex.zenriria.Api
{
    /// <summary>
    /// Holds no state of its own; everything a call needs comes from the request argument, the
    /// inherited members, and the shared APILock.
    /// </summary>
    public class FengwuService : ParentService
    {
        /// <summary>
        /// Passes the caller's auth header and the fixed string "fengwu" to ParentService; nothing
        /// else is set up here.
        /// </summary>
        public FengwuService(APIAuthHeader reqHeader) : base(reqHeader, "fengwu")
        {
        }

        /// <summary>
        /// 新增锋转
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<fengwuAddRsp> add(fengwuAddReq dataReq, int aDevice = 0)
        {
            // Created before the try so the catch block has an object to fill with the -3 failure
            // even if the exception comes from serverApiRequest.
            APIResult<fengwuAddRsp> result = new APIResult<fengwuAddRsp>();
            //记录方法的获取方式
            methodType = "get";

            // When APILock.WaitOne(0) reports false, the call returns at once with code -2 and the
            // server is not contacted.
            try
            {
                //检查线程锁
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() {
                        new FailureItem()
                        {
                            code = -2,
                            message = "调用过于频繁"
                        }
                    };

                    //写日志
                    APIConfig.APILog.Error("调用过于频繁");
                    return result;
                }

                // The aDevice argument is passed through unchanged, so its value decides which
                // parameter names are produced. With 0 you get plain names such as "windows", with
                // 1 "slide_" names, and with any other value only groupIdList.
                List<APIHttpParameter> httpParams = getPostParameter(dataReq, aDevice);

                //与服务器交互
                result = serverApiRequest<fengwuAddRsp>(httpParams, 0, true);
                // Whatever serverApiRequest returns replaces the empty result object, including
                // its status and failures.
                return result;
            }
            catch (System.Exception ex)
            {
                // Every exception type is handled the same way, and the exception itself goes only
                // to the log, not into the returned result.
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() {
                        new FailureItem()
                        {
                            code = -3,
                            message = "添加数据异常"
                        }
                    };
                APIConfig.APILog.Error("fengwuService_add Exception.", ex);
                return result;
            }
        }

        /// <summary>
        /// 更新锋转
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<fengwuUpdateRsp> update(List<fengwuUpdateItem> dataReq)
        {
            // Same lock-then-request flow as add, but the request body is the whole item list
            // rather than a single object.
            APIResult<fengwuUpdateRsp> result = new APIResult<fengwuUpdateRsp>();
            //记录方法的获取方式
            methodType = "get";

            try
            {
                //检查线程锁
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() {
                        new FailureItem()
                        {
                            code = -2,
                            message = "调用过于频繁"
                        }
                    };

                    //写日志
                    APIConfig.APILog.Error("调用过于频繁");
                    return result;
                }

                // Resolves to the List<fengwuUpdateItem> overload, which sends the entire list as
                // one JSON "data" parameter.
                List<APIHttpParameter> httpParams = getPostParameter(dataReq);

                //与服务器交互
                result = serverApiRequest<fengwuUpdateRsp>(httpParams, 0, true);
                return result;
            }
            catch (System.Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() {
                        new FailureItem()
                        {
                            code = -3,
                            message = "添加数据异常"
                        }
                    };
                APIConfig.APILog.Error("fengwuService_update Exception.", ex);
                return result;
            }
        }

        /// <summary>
        /// 根据锋转Id列表查询锋转内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<fengwuInfoItemRsp> getInfoByIdList(List<long> dataReq)
        {
            // Same lock-then-request flow, returning the same response type as getInfoByCondition.
            APIResult<fengwuInfoItemRsp> result = new APIResult<fengwuInfoItemRsp>();
            //记录方法的获取方式
            methodType = "get";

            try
            {
                //检查线程锁
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() {
                        new FailureItem()
                        {
                            code = -2,
                            message = "调用过于频繁"
                        }
                    };

                    //写日志
                    APIConfig.APILog.Error("调用过于频繁");
                    return result;
                }

                // Overload resolution picks the List<long> version by the argument's static type,
                // producing a single "idList" parameter holding the JSON array. For example, ids 5
                // and 9 give "[5,9]".
                List<APIHttpParameter> httpParams = getPostParameter(dataReq);

                //与服务器交互
                result = serverApiRequest<fengwuInfoItemRsp>(httpParams, 0, true);
                return result;
            }
            catch (System.Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() {
                        new FailureItem()
                        {
                            code = -3,
                            message = "添加数据异常"
                        }
                    };
                APIConfig.APILog.Error("fengwuService_getInfoByIdList Exception.", ex);
                return result;
            }
        }

        /// <summary>
        /// 根据锋转ID列表，修改锋转状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<fengwuUpdateStatusByIdListRsp> updateStatusByIdList(fengwuUpdateStatusByIdListReq dataReq)
        {
            // Unlike the other four calls, this one stores "post" in methodType before the request
            // is built.
            APIResult<fengwuUpdateStatusByIdListRsp> result = new APIResult<fengwuUpdateStatusByIdListRsp>();
            //记录方法的获取方式
            methodType = "post";

            try
            {
                //检查线程锁
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() {
                        new FailureItem()
                        {
                            code = -2,
                            message = "调用过于频繁"
                        }
                    };

                    //写日志
                    APIConfig.APILog.Error("调用过于频繁");
                    return result;
                }

                // Produces exactly two parameters, the JSON id list and the status value.
                List<APIHttpParameter> httpParams = getPostParameter(dataReq);

                //与服务器交互
                result = serverApiRequest<fengwuUpdateStatusByIdListRsp>(httpParams, 0, true);
                return result;
            }
            catch (System.Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() {
                        new FailureItem()
                        {
                            code = -3,
                            message = "添加数据异常"
                        }
                    };
                APIConfig.APILog.Error("fengwuService_updateStatusByIdList Exception.", ex);
                return result;
            }
        }

        /// <summary>
        /// 根据锋转条件查询锋转内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult<fengwuInfoItemRsp> getInfoByCondition(fengwuGetInfoByConditionReq dataReq)
        {
            // Same flow again; which filters reach the server depends on which fields of dataReq
            // are non-zero or non-empty.
            APIResult<fengwuInfoItemRsp> result = new APIResult<fengwuInfoItemRsp>();
            //记录方法的获取方式
            methodType = "get";

            try
            {
                //检查线程锁
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>() {
                        new FailureItem()
                        {
                            code = -2,
                            message = "调用过于频繁"
                        }
                    };

                    //写日志
                    APIConfig.APILog.Error("调用过于频繁");
                    return result;
                }

                // Fields left at 0 or empty are dropped, but includingAuto, page and pageSize are
                // always included.
                List<APIHttpParameter> httpParams = getPostParameter(dataReq);

                //与服务器交互
                result = serverApiRequest<fengwuInfoItemRsp>(httpParams, 0, true);
                return result;
            }
            catch (System.Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>() {
                        new FailureItem()
                        {
                            code = -3,
                            message = "添加数据异常"
                        }
                    };
                APIConfig.APILog.Error("fengwuService_getInfoByCondition Exception.", ex);
                return result;
            }
        }

        /// <summary>
        /// Builds the parameters for add; groupIdList is always sent, while the six text fields are
        /// sent only when non-empty, under names that depend on aDevice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getPostParameter(fengwuAddReq e, int aDevice)
        {
            List<APIHttpParameter> httpParams = new List<APIHttpParameter>();
            // Newtonsoft writes a null list as the text "null", so the parameter is still added
            // when groupIdList is unset.
            string groupIdList = JsonConvert.SerializeObject(e.groupIdList);
            httpParams.Add(new APIHttpParameter("groupIdList", groupIdList));
            //pc 0/pc端1/无线端
            if (aDevice == 0)
            {
                // Branch for aDevice 0: each text field keeps its own name, and null or empty
                // strings are skipped rather than sent blank.
                string windows = e.windows;
                if (!string.IsNullOrEmpty(windows))
                {
                    httpParams.Add(new APIHttpParameter("windows", windows));
                }

                string guides = e.guides;
                if (!string.IsNullOrEmpty(guides))
                {
                    httpParams.Add(new APIHttpParameter("guides", guides));
                }

                string links = e.links;
                if (!string.IsNullOrEmpty(links))
                {
                    httpParams.Add(new APIHttpParameter("links", links));
                }

                string lists = e.lists;
                if (!string.IsNullOrEmpty(lists))
                {
                    httpParams.Add(new APIHttpParameter("lists", lists));
                }

                string sublinks = e.sublinks;
                if (!string.IsNullOrEmpty(sublinks))
                {
                    httpParams.Add(new APIHttpParameter("sublinks", sublinks));
                }

                string short_guides = e.short_guides;
                if (!string.IsNullOrEmpty(short_guides))
                {
                    httpParams.Add(new APIHttpParameter("short_guides", short_guides));
                }
            }
            // Branch for aDevice 1: the same six fields are read, but each name gets a "slide_"
            // prefix. For example, windows = "w1" is sent as slide_windows = "w1", and an empty
            // guides adds nothing.
            if (aDevice == 1)
            {
                string windows = e.windows;
                if (!string.IsNullOrEmpty(windows))
                {
                    httpParams.Add(new APIHttpParameter("slide_windows", windows));
                }

                string guides = e.guides;
                if (!string.IsNullOrEmpty(guides))
                {
                    httpParams.Add(new APIHttpParameter("slide_guides", guides));
                }

                string links = e.links;
                if (!string.IsNullOrEmpty(links))
                {
                    httpParams.Add(new APIHttpParameter("slide_links", links));
                }

                string lists = e.lists;
                if (!string.IsNullOrEmpty(lists))
                {
                    httpParams.Add(new APIHttpParameter("slide_lists", lists));
                }

                string sublinks = e.sublinks;
                if (!string.IsNullOrEmpty(sublinks))
                {
                    httpParams.Add(new APIHttpParameter("slide_sublinks", sublinks));
                }

                string short_guides = e.short_guides;
                if (!string.IsNullOrEmpty(short_guides))
                {
                    httpParams.Add(new APIHttpParameter("slide_short_guides", short_guides));
                }
            }
            // The two branches are exclusive, so at most one naming scheme appears. For aDevice 2
            // the list holds only groupIdList.
            return httpParams;
        }

        /// <summary>
        /// Update parameters: the item list is not split into fields but serialized whole.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getPostParameter(List<fengwuUpdateItem> e)
        {
            List<APIHttpParameter> httpParams = new List<APIHttpParameter>();
            // An empty list serializes to "[]" and is still sent as "data".
            string data = JsonConvert.SerializeObject(e);
            httpParams.Add(new APIHttpParameter("data", data));

            return httpParams;
        }

        /// <summary>
        /// Status-change parameters: only the id list is JSON-encoded, while status is passed to
        /// APIHttpParameter as the value held in the request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getPostParameter(fengwuUpdateStatusByIdListReq e)
        {
            // Both entries are always present, whatever their values.
            List<APIHttpParameter> httpParams = new List<APIHttpParameter>()
            {
                new APIHttpParameter("idList", JsonConvert.SerializeObject(e.idList)),
                new APIHttpParameter("status", e.status)
            };
            return httpParams;
        }

        /// <summary>
        /// Id-list lookup parameters: the list is JSON-encoded under the name "idList", the same
        /// name used by the status-change overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getPostParameter(List<long> e)
        {
            // An empty list still yields one parameter whose value is "[]".
            List<APIHttpParameter> httpParams = new List<APIHttpParameter>()
            {
                new APIHttpParameter("idList", JsonConvert.SerializeObject(e))
            };
            return httpParams;
        }

        /// <summary>
        /// Condition-query parameters: zero ids and null or empty strings mean "no filter" and are
        /// omitted, while the paging and includingAuto values are always sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<APIHttpParameter> getPostParameter(fengwuGetInfoByConditionReq e)
        {
            List<APIHttpParameter> httpParams = new List<APIHttpParameter>();
            // A campaignId of 0 cannot be sent as a filter value, because 0 is how the absence of
            // a filter is represented here.
            long campaignId = e.campaignId;
            if (campaignId != 0)
            {
                httpParams.Add(new APIHttpParameter("campaignId", campaignId));
            }

            long groupId = e.groupId;
            if (groupId != 0)
            {
                httpParams.Add(new APIHttpParameter("groupId", groupId));
            }

            // adType and status are compared only for null or empty, so a string of spaces is
            // still sent.
            string adType = e.adType;
            if (!string.IsNullOrEmpty(adType))
            {
                httpParams.Add(new APIHttpParameter("adType", adType));
            }

            string status = e.status;
            if (!string.IsNullOrEmpty(status))
            {
                httpParams.Add(new APIHttpParameter("status", status));
            }

            // These three are added even when zero or default, so the server always receives
            // includingAuto, page and pageSize.
            httpParams.Add(new APIHttpParameter("includingAuto", e.includingAuto));
            httpParams.Add(new APIHttpParameter("page", e.page));
            httpParams.Add(new APIHttpParameter("pageSize", e.pageSize));

            return httpParams;
        }
    }
}
