/*
 * Wraps a set of remote tool calls that all follow one pattern: each public method creates an
 * empty APIResult, writes a METHOD_TYPE_ string into the inherited methodType field, calls
 * APILock.WaitOne(0), turns its argument into a list of APIHttpParameter through a private
 * builder, and returns whatever the inherited serverApiRequest gives back. A false result from
 * WaitOne yields a LocalFail result with failure code -2 and sends nothing. Any exception inside
 * the try yields a LocalFail result with code -3 and is logged through APIConfig.APILog. The
 * builders are overloads chosen by the static type of the argument, so the request type decides
 * which parameter names are sent.
 */
using Privonex.zenriria.Common;
using APILock = Privonex.sogouapi.Common.APILock;
using Privonex.zenriria.Model;
using static Privonex.zenriria.Model.MToolInfo;
using log4net.Util.TypeConverters;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Privonex.zenriria.Api
{
    /// <summary>
    /// 工具相关
    /// </summary>
    public class ToolService : ParentService
    {
        /// <summary>
        /// Passes the caller's header and the fixed name "tool" to ParentService; this class keeps
        /// no fields of its own and only writes the inherited methodType on each call.
        /// </summary>
        public ToolService(APIAuthHeader reqHeader) : base(reqHeader, "tool")
        {
        }


        #region  关键字推荐


        /// <summary>
        /// API 关键字推荐
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        public APIResult<toolKeywordRecommendRsp> keywordRecommend(string dataReq)
        {
            // Created before the try so that both early-exit paths can fill it and return it. On
            // success it is replaced outright by the object serverApiRequest returns.
            var result = new APIResult<toolKeywordRecommendRsp>();

            // Written before the WaitOne gate and before serverApiRequest runs on the same
            // instance, so any change must keep this assignment ahead of the request.
            methodType = "METHOD_TYPE_KEYWORD_RECOMMEND";
            // Everything from the gate to the request sits in one try, so a failure in WaitOne, in
            // a parameter builder or in serverApiRequest all end in the same -3 result below.
            try
            {
                // WaitOne is called with 0. When it returns false the method gives up at once: no
                // parameters are built and nothing is sent. Every public method here repeats this
                // same gate before doing any work.
                if (!APILock.WaitOne(0))
                {
                    // LocalFail marks a result built on this side, so callers can tell it from one
                    // that came back through serverApiRequest.
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                // -2 is used only for the WaitOne refusal, while -3 is used for
                                // caught exceptions, so a caller can tell the two cases apart by
                                // code alone.
                                code= -2,
                                message ="接口调用过于频繁,请稍后再试!"
                        }
                        });
                    //写异常日志
                    APIConfig.APILog.Error("接口调用过于频繁,请稍后再试!");
                    return result;
                }

                // A string argument binds to the string overload, which wraps the whole text as
                // one parameter named data; this method does no null or empty check on it first.
                List<APIHttpParameter> parameters = getParametesByDataRequired(dataReq);


                // The returned object replaces result entirely, so the failure fields set on the
                // early paths never appear on a successful call.
                result = serverApiRequest<toolKeywordRecommendRsp>(parameters);
                return result;

            }
            catch (Exception ex)
            {
                // Reached for any exception raised in the try. result is still the fresh object
                // from the start, because an assignment from serverApiRequest that throws never
                // completes.
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                // The message is fixed and the same in every public method,
                                // whatever the exception was; the details exist only in the log
                                // line that follows.
                                code= -3,
                                message ="部分OD提取数据异常，请重新提取!"
                        }
                });
                // Logs the exception object itself, while the caller sees only the fixed -3
                // failure and not ex.
                APIConfig.APILog.Error("addUnitTerm：", ex);
                return result;
            }
        }

        #endregion




        /// <summary>
        /// 实时查询预估结果
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        public APIResult<toolRealTimeQueryResultRsp> realTimeQueryResult(toolRealTimeQueryResultReq dataReq)
        {
            var result = new APIResult<toolRealTimeQueryResultRsp>();

            // Set before the gate like the other methods; only this string and the builder
            // overload differ from keywordRecommend.
            methodType = "METHOD_TYPE_REAL_TIME_QUERY_RESULT";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                code= -2,
                                message ="接口调用过于频繁,请稍后再试!"
                        }
                        });
                    //写异常日志
                    APIConfig.APILog.Error("接口调用过于频繁,请稍后再试!");
                    return result;
                }

                // Binds to the toolRealTimeQueryResultReq overload, which reads dataReq.region
                // first. If dataReq is null, that access throws, and the catch below turns it into
                // a -3 result instead of letting the exception out.
                List<APIHttpParameter> parameters = getParametesByDataRequired(dataReq);


                result = serverApiRequest<toolRealTimeQueryResultRsp>(parameters);
                return result;

            }
            catch (Exception ex)
            {
                // Example: realTimeQueryResult(null) passes the gate, throws in the builder, and
                // arrives here, returning LocalFail with code -3.
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                code= -3,
                                message ="部分OD提取数据异常，请重新提取!"
                        }
                });
                APIConfig.APILog.Error("realTimeQueryResult：", ex);
                return result;
            }
        }




        /// <summary>
        /// 行业省市、当前账户所在省市报价查询
        /// </summary>
        /// <returns></returns>
        public APIResult<toolAreaRsp> area()
        {
            var result = new APIResult<toolAreaRsp>();

            // area takes no argument, so the only input that distinguishes this request is the
            // methodType written here.
            methodType = "METHOD_TYPE_AREA";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                code= -2,
                                message ="接口调用过于频繁,请稍后再试!"
                        }
                        });
                    //写异常日志
                    APIConfig.APILog.Error("接口调用过于频繁,请稍后再试!");
                    return result;
                }


                // No builder runs; null is passed in place of a parameter list.
                result = serverApiRequest<toolAreaRsp>(null);
                return result;

            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                code= -3,
                                message ="部分OD提取数据异常，请重新提取!"
                        }
                });
                APIConfig.APILog.Error("area：", ex);
                return result;
            }
        }


        /// <summary>
        /// 重置配额
        /// </summary>
        /// <returns></returns>
        public APIResult<toolResetQuotaRsp> resetQuota()
        {
            var result = new APIResult<toolResetQuotaRsp>();

            // Like area, this method has no input, and the request is told apart only by the
            // methodType string set here.
            methodType = "METHOD_TYPE_RESET_QUOTA";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                code= -2,
                                message ="接口调用过于频繁,请稍后再试!"
                        }
                        });
                    //写异常日志
                    APIConfig.APILog.Error("接口调用过于频繁,请稍后再试!");
                    return result;
                }


                // Again null stands in for the parameter list, since there is nothing to build.
                result = serverApiRequest<toolResetQuotaRsp>(null);
                return result;

            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                code= -3,
                                message ="部分OD提取数据异常，请重新提取!"
                        }
                });
                APIConfig.APILog.Error("area：", ex);
                return result;
            }
        }




        /// <summary>
        /// 平台命中率查询实时效果明细
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        public APIResult<toolPlatformHitlineRsp> platformHitlineRealtime(string dataReq)
        {
            var result = new APIResult<toolPlatformHitlineRsp>();

            // Shares toolPlatformHitlineRsp with platformHitline below, but it uses a different
            // methodType and a different parameter set.
            methodType = "METHOD_TYPE_PLATFORM_HITLINE_REALTIME";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                code= -2,
                                message ="接口调用过于频繁,请稍后再试!"
                        }
                        });
                    //写异常日志
                    APIConfig.APILog.Error("接口调用过于频繁,请稍后再试!");
                    return result;
                }

                // platformHitlineRealtime uses the platType builder, so its string argument is sent
                // as platType, not as data.
                List<APIHttpParameter> parameters = getParametesByPlatType(dataReq);


                // The request carries the single platType parameter built above.
                result = serverApiRequest<toolPlatformHitlineRsp>(parameters);
                return result;

            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                code= -3,
                                message ="部分OD提取数据异常，请重新提取!"
                        }
                });
                APIConfig.APILog.Error("addUnitTerm：", ex);
                return result;
            }
        }


        /// <summary>
        /// 平台命中率查询历史命中率详情
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        public APIResult<toolPlatformHitlineRsp> platformHitline(toolPlatformHitlineReq dataReq)
        {
            var result = new APIResult<toolPlatformHitlineRsp>();

            methodType = "METHOD_TYPE_PLATFORM_HITLINE";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                code= -2,
                                message ="接口调用过于频繁,请稍后再试!"
                        }
                        });
                    //写异常日志
                    APIConfig.APILog.Error("接口调用过于频繁,请稍后再试!");
                    return result;
                }

                // Binds to the toolPlatformHitlineReq overload, which always sends startDate,
                // endDate and platType with no null checks.
                List<APIHttpParameter> parameters = getParametesByDataRequired(dataReq);


                result = serverApiRequest<toolPlatformHitlineRsp>(parameters);
                return result;

            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                code= -3,
                                message ="部分OD提取数据异常，请重新提取!"
                        }
                });
                APIConfig.APILog.Error("addUnitTerm：", ex);
                return result;
            }
        }



        /// <summary>
        /// 计划命中率查询实时效果明细
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        public APIResult<toolCampaignHitlineRsp> campaignHitlineRealtime(toolCampaignHitlineRealtimeReq dataReq)
        {
            var result = new APIResult<toolCampaignHitlineRsp>();

            methodType = "METHOD_TYPE_CAMPAIGN_HITLINE_REALTIME";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                code= -2,
                                message ="接口调用过于频繁,请稍后再试!"
                        }
                        });
                    //写异常日志
                    APIConfig.APILog.Error("接口调用过于频繁,请稍后再试!");
                    return result;
                }

                // Binds to the toolCampaignHitlineRealtimeReq overload; a null campaignId leaves
                // the list with platType alone.
                List<APIHttpParameter> parameters = getParametesByDataRequired(dataReq);


                result = serverApiRequest<toolCampaignHitlineRsp>(parameters);
                return result;

            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                code= -3,
                                message ="部分OD提取数据异常，请重新提取!"
                        }
                });
                APIConfig.APILog.Error("addUnitTerm：", ex);
                return result;
            }
        }


        /// <summary>
        /// 计划命中率查询历史命中率详情
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        public APIResult<toolCampaignHitlineRsp> campaignHitline(toolCampaignHitlineReq dataReq)
        {
            var result = new APIResult<toolCampaignHitlineRsp>();

            methodType = "METHOD_TYPE_CAMPAIGN_HITLINE";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                code= -2,
                                message ="接口调用过于频繁,请稍后再试!"
                        }
                        });
                    //写异常日志
                    APIConfig.APILog.Error("接口调用过于频繁,请稍后再试!");
                    return result;
                }

                // Binds to the toolCampaignHitlineReq overload: three fixed fields, plus
                // campaignId when it is not null.
                List<APIHttpParameter> parameters = getParametesByDataRequired(dataReq);


                result = serverApiRequest<toolCampaignHitlineRsp>(parameters);
                return result;

            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>(new FailureItem[]{
                            new FailureItem(){
                                code= -3,
                                message ="部分OD提取数据异常，请重新提取!"
                        }
                });
                APIConfig.APILog.Error("addUnitTerm：", ex);
                return result;
            }
        }




        #region 私有方法
        /// <summary>
        /// Wraps a single string under the name data; of the public methods, only keywordRecommend
        /// calls this overload.
        /// </summary>
        private List<APIHttpParameter> getParametesByDataRequired(string data)
        {
            return new List<APIHttpParameter>(new APIHttpParameter[]{
                         new APIHttpParameter("data", data),
            });
        }

        /// <summary>
        /// Builds the list in a fixed order: region always, then querystring and type only when
        /// IsNullOrEmpty is false. Example: region "a", queryInfo null, type "1" gives two
        /// parameters, region=a and type=1, with querystring left out.
        /// </summary>
        private List<APIHttpParameter> getParametesByDataRequired(toolRealTimeQueryResultReq dataReq)
        {
            List<APIHttpParameter> result = new List<APIHttpParameter>();
            // region is added without a check, so a null dataReq fails here before any optional
            // field is looked at.
            result.Add(new APIHttpParameter("region", dataReq.region));
            //queryInfo是key值

            if (!string.IsNullOrEmpty(dataReq.queryInfo))
            {
                // The property queryInfo is sent under the name querystring, so the name on the
                // request differs from the property name.
                result.Add(new APIHttpParameter("querystring", dataReq.queryInfo));

            }
            // Checked on its own, so type can be sent even when querystring was skipped, and the
            // other way round.
            if (!string.IsNullOrEmpty(dataReq.type))
            {
                result.Add(new APIHttpParameter("type", dataReq.type));
            }

            return result;
        }

        /// <summary>
        /// Same shape as the data builder but with the name platType; only platformHitlineRealtime
        /// uses it.
        /// </summary>
        private List<APIHttpParameter> getParametesByPlatType(string data)
        {
            return new List<APIHttpParameter>(new APIHttpParameter[]{
                         new APIHttpParameter("platType", data),
            });
        }


        /// <summary>
        /// Adds all three fields whatever their values, in the order startDate, endDate, platType.
        /// </summary>
        private List<APIHttpParameter> getParametesByDataRequired(toolPlatformHitlineReq dataReq)
        {
            return new List<APIHttpParameter>(new APIHttpParameter[]{
                        new APIHttpParameter("startDate",dataReq.startDate),
                        new APIHttpParameter("endDate",dataReq.endDate),
                        new APIHttpParameter("platType",dataReq.platType),
            });
        }

        /// <summary>
        /// platType is always the first entry, and campaignId is the only optional one.
        /// </summary>
        private List<APIHttpParameter> getParametesByDataRequired(toolCampaignHitlineRealtimeReq dataReq)
        {
            List<APIHttpParameter> result = new List<APIHttpParameter>();
            result.Add(new APIHttpParameter("platType", dataReq.platType));
            // This is a plain null test, unlike the IsNullOrEmpty checks in the realtime-query
            // builder, so a non-null value of any content is sent.
            if (dataReq.campaignId != null)
            {
                result.Add(new APIHttpParameter("campaignId", dataReq.campaignId));
            }

            return result;
        }

        /// <summary>
        /// Extends the platform-hitline builder's three fields with an optional campaignId.
        /// Example: a request with campaignId null yields three parameters, while a non-null one
        /// yields four, with campaignId last.
        /// </summary>
        private List<APIHttpParameter> getParametesByDataRequired(toolCampaignHitlineReq dataReq)
        {
            List<APIHttpParameter> result = new List<APIHttpParameter>();
            result.Add(new APIHttpParameter("startDate", dataReq.startDate));
            result.Add(new APIHttpParameter("endDate", dataReq.endDate));
            result.Add(new APIHttpParameter("platType", dataReq.platType));
            // Same null rule as the realtime campaign builder: only a null campaignId is left out.
            if (dataReq.campaignId != null)
            {
                result.Add(new APIHttpParameter("campaignId", dataReq.campaignId));
            }

            return result;
        }
        #endregion
    }
}
