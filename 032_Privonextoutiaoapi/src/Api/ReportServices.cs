/*
 * Builds GET requests for advertising report endpoints and returns their parsed results. Each
 * public report method follows the same steps: it stores an action constant in the inherited
 * ServiceAction, creates an ApiRequest bound to this service with a version string, turns its
 * request object into a query string with a private builder, and sends it with Response.
 * ServiceAction is instance state that every call overwrites. The two advertiser helpers do not
 * call the network themselves; they fill a ReportAdvertiserGetReq, go through advertiser_get, and
 * copy the result into a narrower ApiResult. Every builder writes dates as yyyy-MM-dd only, adds
 * optional parameters only when set, and serializes list or object values with
 * JsonHelper.SerializeWithOut0.
 */
namespace Privonex.toutiaoapi.Api
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using Privonex.toutiaoapi.helper;
    using Privonex.toutiaoapi.HttpRequest;

    /// <summary>
    /// 报表相关接口
    /// </summary>
    public class ReportServices : ParentService
    {
        /// <summary>
        /// The header goes straight to ParentService; the advertiser helpers below read
        /// Header.AdvertiserId from the base class as their default account.
        /// </summary>
        public ReportServices(ApiHeader apiHeader) : base(apiHeader)
        {
        }

        /// <summary>
        /// 获取广告主汇总报表
        /// </summary>
        /// <param name="req">查询参数</param>
        /// <returns>API返回结果</returns>
        public ApiResult<ReportAdvertiserGetRsp> advertiser_get(ReportAdvertiserGetReq req)
        {
            // The action is stored on the service before the ApiRequest is created from it. Each
            // public method writes its own value here first, so the stored action always belongs
            // to the most recent call on this instance.
            ServiceAction = Const.ReportAdvertiserGet;
            // The version string "2" is shared by all non-audience endpoints here; the audience
            // methods pass "v2.0" instead.
            ApiRequest<ReportAdvertiserGetRsp> apiRequest = new ApiRequest<ReportAdvertiserGetRsp>(this, "2");
            // The builder returns only the query part, beginning with "?". For example,
            // advertiser_id 123, page 2 and page_size 50 yield
            // "?advertiser_id=123&start_date=...&end_date=...&page=2&page_size=50", plus group_by
            // and time_granularity when set.
            var url = GetAdvertiserGetUrl(req);
            return apiRequest.Response(url, Common.HttpMethod.GET) ;
        }

        /// <summary>
        /// 获取广告主今日汇总报告
        /// </summary>
        /// <param name="advertiserid">广告主ID</param>
        /// <returns>API返回结果</returns>
        public ApiResult<ReportAdvertiserGetItem> advertiser_getToday(Int64 advertiserid = 0)
        {
            // Zero is treated as "not given" and replaced by the header's advertiser, so this
            // method cannot request advertiser 0 explicitly.
            if (advertiserid == 0)
            {
                advertiserid = Header.AdvertiserId;
            }

            // Start and end are both the local current time, and the query string keeps only the
            // yyyy-MM-dd part, so this asks for today's daily row by the machine's local date,
            // not by the platform's time zone.
            ReportAdvertiserGetReq req = new ReportAdvertiserGetReq
            {
                advertiser_id = advertiserid,
                start_date = DateTime.Now,
                end_date = DateTime.Now,
                group_by = new List<string>() { Const.ADVERTISER_ID },
                time_granularity = Const.TIME_STAT_DAY
            };

            // advertiser_get sets ServiceAction itself, so this helper needs no setup of its own
            // before the call.
            var rsp = advertiser_get(req);

            // item stays null when the call failed, when data or list is missing, or when the list
            // is empty; the copied status lets a caller tell a failure apart from a day with no
            // rows.
            ReportAdvertiserGetItem item = null;
            // Only the first row of the list is returned. With daily granularity over one day
            // that is the day's total.
            if (rsp.status == EResutStatus.Success && rsp.data != null && rsp.data.list != null && rsp.data.list.Count > 0)
            {
                item = rsp.data.list[0];
            }
            // Only data is narrowed to a single row. Status, code, message and request_id are
            // copied unchanged so the caller sees the same outcome as the underlying call.
            return new ApiResult<ReportAdvertiserGetItem>
            {
                status = rsp.status,
                data = item,
                code = rsp.code,
                message = rsp.message,
                request_id = rsp.request_id
            };
        }

        /// <summary>
        /// 获取广告主小时报表
        /// </summary>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="advertiserid">广告主ID</param>
        /// <returns></returns>
        public ApiResult<List<ReportAdvertiserGetItem>> advertiser_getHourReport(DateTime startDate, DateTime endDate, Int64 advertiserid=0)
        {
            // As in advertiser_getToday, 0 means "use Header.AdvertiserId".
            if (advertiserid == 0) 
            {
                advertiserid = Header.AdvertiserId;
            }
            // The builder keeps only the date part of startDate and endDate, so whole days are
            // queried. A start at 10:00 and an end at 15:00 on the same day asks for all hourly
            // rows of that day, not just the five hours between them.
            ReportAdvertiserGetReq req = new ReportAdvertiserGetReq
            {
                advertiser_id = advertiserid,
                start_date = startDate,
                end_date = endDate,
                group_by = new List<string>() { Const.ADVERTISER_ID },
                time_granularity = Const.TIME_STAT_HOUR
            };

            var rsp = advertiser_get(req);

            List<ReportAdvertiserGetItem> item = null;
            // Unlike the daily helper, there is no Count check here. An empty list is passed
            // through as an empty list, and null is returned only on failure or when data or list
            // is missing.
            if (rsp.status == EResutStatus.Success && rsp.data != null && rsp.data.list != null)
            {
                // The response's own list is handed back as is, not copied.
                item = rsp.data.list;
            }
            return new ApiResult<List<ReportAdvertiserGetItem>>
            {
                status = rsp.status,
                data = item,
                code = rsp.code,
                message = rsp.message,
                request_id = rsp.request_id
            };
        }

        /// <summary>
        /// 获取广告组报表
        /// </summary>
        /// <param name="req">查询参数</param>
        /// <returns>API返回结果</returns>
        public ApiResult<ReportCampaignGetRsp> campaign_get(ReportCampaignGetReq req)
        {
            // Same steps as advertiser_get; GetCampaignGetUrl also adds filtering and ordering
            // parameters.
            ServiceAction = Const.ReportCampaignGet;
            ApiRequest<ReportCampaignGetRsp> apiRequest = new ApiRequest<ReportCampaignGetRsp>(this, "2");
            var url = GetCampaignGetUrl(req);
            return apiRequest.Response(url, Common.HttpMethod.GET) ;
        }
        
        /// <summary>
        /// 获取广告报表
        /// </summary>
        /// <param name="req">查询参数</param>
        /// <returns>API返回结果</returns>
        public ApiResult<ReportAdGetRsp> ad_get(ReportAdGetReq req)
        {
            // Uses the same parameter set as campaign_get; only the action constant and the
            // response type differ.
            ServiceAction = Const.ReportADGet;
            ApiRequest<ReportAdGetRsp> apiRequest = new ApiRequest<ReportAdGetRsp>(this, "2");
            var url = GetAdGetUrl(req);
            return apiRequest.Response(url, Common.HttpMethod.GET) ;
        }

        /// <summary>
        /// 获取创意报表
        /// </summary>
        /// <param name="req">查询参数</param>
        /// <returns>API返回结果</returns>
        public ApiResult<ReportCreativeGetRsp> creative_get(ReportCreativeGetReq req)
        {
            // Same steps and parameter set as ad_get, with the creative action and response type.
            ServiceAction = Const.ReportCreativeGet;
            ApiRequest<ReportCreativeGetRsp> apiRequest = new ApiRequest<ReportCreativeGetRsp>(this, "2");
            var url = GetCreativeGetUrl(req);
            return apiRequest.Response(url, Common.HttpMethod.GET) ;
        }
        
        /// <summary>
        /// 获取综合消耗报表
        /// </summary>
        /// <param name="req">查询参数</param>
        /// <returns>API返回结果</returns>
        public ApiResult<ReportIntegratedGetRsp> integrated_get(ReportIntegratedGetReq req)
        {
            // Built by GetComprehensiveCostUrl, which sends no time_granularity but adds
            // post_filtering.
            ServiceAction = Const.ReportIntegratedGet;
            ApiRequest<ReportIntegratedGetRsp> apiRequest = new ApiRequest<ReportIntegratedGetRsp>(this, "2");
            var url = GetComprehensiveCostUrl(req);
            return apiRequest.Response(url, Common.HttpMethod.GET) ;
        }

        /// <summary>
        /// 获取代理商所有广告账户数据
        /// </summary>
        /// <param name="req">查询参数</param>
        /// <returns>API返回结果</returns>
        public ApiResult<ReportAgentGetV2Rsp> agent_get_v2(ReportAgentGetV2Req req)
        {
            // This query is keyed by agent_id rather than advertiser_id, and its dates are
            // optional.
            ServiceAction = Const.ReportAgentV2Get;
            ApiRequest<ReportAgentGetV2Rsp> apiRequest = new ApiRequest<ReportAgentGetV2Rsp>(this, "2");
            var url = GetAgentDataUrl(req);
            return apiRequest.Response(url, Common.HttpMethod.GET) ;
        }

        /// <summary>
        /// 获取奕展报表
        /// </summary>
        /// <param name="req">查询参数</param>
        /// <returns>API返回结果</returns>
        public ApiResult<ReportMistyGetRsp> misty_get(ReportMistyGetReq req)
        {
            // Its query is built with the same parameter set as integrated_get.
            ServiceAction = Const.Reportmistyget;
            ApiRequest<ReportMistyGetRsp> apiRequest = new ApiRequest<ReportMistyGetRsp>(this, "2");
            var url = GetMistyDataUrl(req);
            return apiRequest.Response(url, Common.HttpMethod.GET) ;
        }
        
        /// <summary>
        /// 获取省份维度报表
        /// </summary>
        /// <param name="req">查询参数</param>
        /// <returns>API返回结果</returns>
        public ApiResult<List<ReportAudienceProvinceRsp>> audience_province(ReportAudienceComprehensiveReq req)
        {
            // All five audience methods share ReportAudienceComprehensiveReq and
            // GetAudienceComprehensiveUrl, and they use version "v2.0". Their result data is the
            // list itself rather than a response object with a list inside. Only the action
            // constant and the element type change between them.
            ServiceAction = Const.ReportAudienceProvince;
            ApiRequest<List<ReportAudienceProvinceRsp>> apiRequest = new ApiRequest<List<ReportAudienceProvinceRsp>>(this, "v2.0");
            var url = GetAudienceComprehensiveUrl(req);
            return apiRequest.Response(url, Common.HttpMethod.GET) ;
        }
        
        /// <summary>
        /// 获取性别维度报表
        /// </summary>
        /// <param name="req">查询参数</param>
        /// <returns>API返回结果</returns>
        public ApiResult<List<ReportAudienceGenderRsp>> audience_gender(ReportAudienceComprehensiveReq req)
        {
            // Same request and query as audience_province; only the action and element type
            // differ.
            ServiceAction = Const.ReportAudienceGender;
            ApiRequest<List<ReportAudienceGenderRsp>> apiRequest = new ApiRequest<List<ReportAudienceGenderRsp>>(this, "v2.0");
            var url = GetAudienceComprehensiveUrl(req);
            return apiRequest.Response(url, Common.HttpMethod.GET) ;
        }
        
        /// <summary>
        /// 获取人群标签维度报表
        /// </summary>
        /// <param name="req">查询参数</param>
        /// <returns>API返回结果</returns>
        public ApiResult<List<ReportAudienceTagRsp>> audience_tag(ReportAudienceComprehensiveReq req)
        {
            // Same request and query as the other audience methods, with the tag action.
            ServiceAction = Const.ReportAudienceTag;
            ApiRequest<List<ReportAudienceTagRsp>> apiRequest = new ApiRequest<List<ReportAudienceTagRsp>>(this, "v2.0");
            var url = GetAudienceComprehensiveUrl(req);
            return apiRequest.Response(url, Common.HttpMethod.GET) ;
        }
        
        /// <summary>
        /// 获取年龄维度报表
        /// </summary>
        /// <param name="req">查询参数</param>
        /// <returns>API返回结果</returns>
        public ApiResult<List<ReportAudienceAgeRsp>> audience_age(ReportAudienceComprehensiveReq req)
        {
            // Same request and query as the other audience methods, with the age action.
            ServiceAction = Const.ReportAudienceAge;
            ApiRequest<List<ReportAudienceAgeRsp>> apiRequest = new ApiRequest<List<ReportAudienceAgeRsp>>(this, "v2.0");
            var url = GetAudienceComprehensiveUrl(req);
            return apiRequest.Response(url, Common.HttpMethod.GET) ;
        }
        
        /// <summary>
        /// 获取城市维度报表
        /// </summary>
        /// <param name="req">查询参数</param>
        /// <returns>API返回结果</returns>
        public ApiResult<List<ReportAudienceCityRsp>> audience_city(ReportAudienceComprehensiveReq req)
        {
            // Same request and query as the other audience methods, with the city action.
            ServiceAction = Const.ReportAudienceCity;
            ApiRequest<List<ReportAudienceCityRsp>> apiRequest = new ApiRequest<List<ReportAudienceCityRsp>>(this, "v2.0");
            var url = GetAudienceComprehensiveUrl(req);
            return apiRequest.Response(url, Common.HttpMethod.GET) ;
        }
    
        /// <summary>
        /// 获取广告主汇总报表(TT自定义字段)
        /// </summary>
        /// <param name="e">查询实体参数</param>
        /// <returns>UrlParam</returns>
        private string GetAdvertiserGetUrl(ReportAdvertiserGetReq e)
        {
            // Builds the query in a fixed order: the required advertiser and date range, then
            // paging, grouping and granularity when present.
            StringBuilder stringBuilder = new StringBuilder();
            // advertiser_id comes first and carries the "?", so every later parameter can start
            // with "&" no matter which optional ones are present.
            stringBuilder.Append($"?advertiser_id={e.advertiser_id.ToString()}");
            // The "yyyy-MM-dd" format drops the time of day, so only the calendar dates of
            // start_date and end_date reach the server.
            stringBuilder.Append($"&start_date={e.start_date.ToString("yyyy-MM-dd")}");
            stringBuilder.Append($"&end_date={e.end_date.ToString("yyyy-MM-dd")}");
            // A null page leaves the parameter out of the query entirely; it is not sent as zero.
            if (e.page.HasValue)
            {
                // ToString on a nullable int with a value gives the plain number, so page 3
                // becomes "page=3".
                stringBuilder.Append($"&page={e.page.ToString()}");
            }
            if (e.page_size.HasValue)
            {
                stringBuilder.Append($"&page_size={e.page_size.ToString()}");
            }
            // An empty group_by list is not null, so the parameter is still sent, holding whatever
            // JsonHelper.SerializeWithOut0 returns for an empty list.
            if (e.group_by != null)
            {
                stringBuilder.Append($"&group_by={JsonHelper.SerializeWithOut0(e.group_by)}");
            }
            // Both null and empty strings skip the parameter.
            if (!string.IsNullOrEmpty(e.time_granularity))
            {
                stringBuilder.Append($"&time_granularity={e.time_granularity}");
            }            
            return stringBuilder.ToString();
        }
    
        /// <summary>
        /// 获取广告组报表(TT自定义字段)
        /// </summary>
        /// <param name="e">查询实体参数</param>
        /// <returns>UrlParam</returns>
        private string GetCampaignGetUrl(ReportCampaignGetReq e)
        {
            // Starts with the same parameters as GetAdvertiserGetUrl, then adds filtering,
            // order_field and order_type, each only when present.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append($"?advertiser_id={e.advertiser_id.ToString()}");
            stringBuilder.Append($"&start_date={e.start_date.ToString("yyyy-MM-dd")}");
            stringBuilder.Append($"&end_date={e.end_date.ToString("yyyy-MM-dd")}");
            if (e.page.HasValue)
            {
                stringBuilder.Append($"&page={e.page.ToString()}");
            }
            if (e.page_size.HasValue)
            {
                stringBuilder.Append($"&page_size={e.page_size.ToString()}");
            }
            if (e.group_by != null)
            {
                stringBuilder.Append($"&group_by={JsonHelper.SerializeWithOut0(e.group_by)}");
            }
            if (!string.IsNullOrEmpty(e.time_granularity))
            {
                stringBuilder.Append($"&time_granularity={e.time_granularity}");
            }            
            // filtering is sent as the joined string from JsonHelper.SerializeWithOut0, not encoded
            // separately.
            if (e.filtering != null)
            {
                stringBuilder.Append($"&filtering={JsonHelper.SerializeWithOut0(e.filtering)}");
            }
            // order_field and order_type are checked separately, so either can be sent without the
            // other.
            if (!string.IsNullOrEmpty(e.order_field))
            {
                stringBuilder.Append($"&order_field={e.order_field}");
            }
            if (!string.IsNullOrEmpty(e.order_type))
            {
                stringBuilder.Append($"&order_type={e.order_type}");
            }
            return stringBuilder.ToString();
        }
    
        /// <summary>
        /// 获取广告报表(TT自定义字段)
        /// </summary>
        /// <param name="e">查询实体参数</param>
        /// <returns>UrlParam</returns>
        private string GetAdGetUrl(ReportAdGetReq e)
        {
            // Produces exactly the same parameter set, in the same order, as GetCampaignGetUrl.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append($"?advertiser_id={e.advertiser_id.ToString()}");
            stringBuilder.Append($"&start_date={e.start_date.ToString("yyyy-MM-dd")}");
            stringBuilder.Append($"&end_date={e.end_date.ToString("yyyy-MM-dd")}");
            if (e.page.HasValue)
            {
                stringBuilder.Append($"&page={e.page.ToString()}");
            }
            if (e.page_size.HasValue)
            {
                stringBuilder.Append($"&page_size={e.page_size.ToString()}");
            }
            if (e.group_by != null)
            {
                stringBuilder.Append($"&group_by={JsonHelper.SerializeWithOut0(e.group_by)}");
            }
            if (!string.IsNullOrEmpty(e.time_granularity))
            {
                stringBuilder.Append($"&time_granularity={e.time_granularity}");
            }            
            if (e.filtering != null)
            {
                stringBuilder.Append($"&filtering={JsonHelper.SerializeWithOut0(e.filtering)}");
            }
            if (!string.IsNullOrEmpty(e.order_field))
            {
                stringBuilder.Append($"&order_field={e.order_field}");
            }
            if (!string.IsNullOrEmpty(e.order_type))
            {
                stringBuilder.Append($"&order_type={e.order_type}");
            }
            return stringBuilder.ToString();
        }
    
        /// <summary>
        /// 获取创意报表(TT自定义字段)
        /// </summary>
        /// <param name="e">查询实体参数</param>
        /// <returns>UrlParam</returns>
        private string GetCreativeGetUrl(ReportCreativeGetReq e)
        {
            // Produces exactly the same parameter set, in the same order, as GetCampaignGetUrl and
            // GetAdGetUrl.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append($"?advertiser_id={e.advertiser_id.ToString()}");
            stringBuilder.Append($"&start_date={e.start_date.ToString("yyyy-MM-dd")}");
            stringBuilder.Append($"&end_date={e.end_date.ToString("yyyy-MM-dd")}");
            if (e.page.HasValue)
            {
                stringBuilder.Append($"&page={e.page.ToString()}");
            }
            if (e.page_size.HasValue)
            {
                stringBuilder.Append($"&page_size={e.page_size.ToString()}");
            }
            if (e.group_by != null)
            {
                stringBuilder.Append($"&group_by={JsonHelper.SerializeWithOut0(e.group_by)}");
            }
            if (!string.IsNullOrEmpty(e.time_granularity))
            {
                stringBuilder.Append($"&time_granularity={e.time_granularity}");
            }            
            if (e.filtering != null)
            {
                stringBuilder.Append($"&filtering={JsonHelper.SerializeWithOut0(e.filtering)}");
            }
            if (!string.IsNullOrEmpty(e.order_field))
            {
                stringBuilder.Append($"&order_field={e.order_field}");
            }
            if (!string.IsNullOrEmpty(e.order_type))
            {
                stringBuilder.Append($"&order_type={e.order_type}");
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// 获取人群维度数据(TT自定义字段)
        /// </summary>
        /// <param name="e">查询实体参数</param>
        /// <returns>UrlParam</returns>
        private string GetAudienceComprehensiveUrl(ReportAudienceComprehensiveReq e)
        {
            // Serves all five audience methods. Unlike the other builders, it has no paging,
            // grouping or ordering parameters.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append($"?advertiser_id={e.advertiser_id.ToString()}");
            stringBuilder.Append($"&start_date={e.start_date.ToString("yyyy-MM-dd")}");
            stringBuilder.Append($"&end_date={e.end_date.ToString("yyyy-MM-dd")}");
            // id_type is appended on every call; a null value interpolates as empty text, which
            // gives "&id_type=".
            stringBuilder.Append($"&id_type={e.id_type}");
            // metrics has no null check, so its handling of null depends on JsonHelper.SerializeWithOut0.
            stringBuilder.Append($"&metrics={JsonHelper.SerializeWithOut0(e.metrics)}");
            // ids is the only optional parameter here and is left out when null.
            if (e.ids != null)
            {
                stringBuilder.Append($"&ids={JsonHelper.SerializeWithOut0(e.ids)}");
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// 获取综合消耗报表(TT自定义字段)
        /// </summary>
        /// <param name="e">查询实体参数</param>
        /// <returns>UrlParam</returns>
        private string GetComprehensiveCostUrl(ReportIntegratedGetReq e)
        {
            // Shares the advertiser, date, paging and grouping parameters with the other builders.
            // It sends no time_granularity and adds post_filtering next to filtering.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append($"?advertiser_id={e.advertiser_id.ToString()}");
            stringBuilder.Append($"&start_date={e.start_date.ToString("yyyy-MM-dd")}");
            stringBuilder.Append($"&end_date={e.end_date.ToString("yyyy-MM-dd")}");
            if (e.page.HasValue)
            {
                stringBuilder.Append($"&page={e.page.ToString()}");
            }
            if (e.page_size.HasValue)
            {
                stringBuilder.Append($"&page_size={e.page_size.ToString()}");
            }
            if (e.group_by != null)
            {
                stringBuilder.Append($"&group_by={JsonHelper.SerializeWithOut0(e.group_by)}");
            }
            if (e.filtering != null)
            {
                stringBuilder.Append($"&filtering={JsonHelper.SerializeWithOut0(e.filtering)}");
            }
            // post_filtering is serialized the same way as filtering and is sent after it.
            if (e.post_filtering != null)
            {
                stringBuilder.Append($"&post_filtering={JsonHelper.SerializeWithOut0(e.post_filtering)}");
            }
            if (!string.IsNullOrEmpty(e.order_field))
            {
                stringBuilder.Append($"&order_field={e.order_field}");
            }
            if (!string.IsNullOrEmpty(e.order_type))
            {
                stringBuilder.Append($"&order_type={e.order_type}");
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// 获取代理商所有广告账户数据(TT自定义字段)
        /// </summary>
        /// <param name="e">查询实体参数</param>
        /// <returns>UrlParam</returns>
        private string GetAgentDataUrl(ReportAgentGetV2Req e)
        {
            // Builds the agent query. It starts with agent_id, and its only other parameters are
            // optional dates, paging and filtering; there is no grouping or ordering.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append($"?agent_id={e.agent_id.ToString()}");
            // start_date and end_date are nullable here, so either bound can be left out, and each
            // is checked on its own.
            if (e.start_date.HasValue)
            {
                // Value is read only after HasValue is true; the nullable DateTime must be
                // unwrapped before the format string can be applied.
                stringBuilder.Append($"&start_date={e.start_date.Value.ToString("yyyy-MM-dd")}");
            }
            if (e.end_date.HasValue)
            {
                stringBuilder.Append($"&end_date={e.end_date.Value.ToString("yyyy-MM-dd")}");
            }
            if (e.page.HasValue)
            {
                stringBuilder.Append($"&page={e.page.ToString()}");
            }
            if (e.page_size.HasValue)
            {
                stringBuilder.Append($"&page_size={e.page_size.ToString()}");
            }
            // filtering is the only structured parameter the agent query sends.
            if (e.filtering != null)
            {
                stringBuilder.Append($"&filtering={JsonHelper.SerializeWithOut0(e.filtering)}");
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// 获取奕展报表(TT自定义字段)
        /// </summary>
        /// <param name="e">查询实体参数</param>
        /// <returns>UrlParam</returns>
        private string GetMistyDataUrl(ReportMistyGetReq e)
        {
            // Produces the same parameter set, in the same order, as GetComprehensiveCostUrl,
            // including post_filtering and no time_granularity.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append($"?advertiser_id={e.advertiser_id.ToString()}");
            stringBuilder.Append($"&start_date={e.start_date.ToString("yyyy-MM-dd")}");
            stringBuilder.Append($"&end_date={e.end_date.ToString("yyyy-MM-dd")}");
            if (e.page.HasValue)
            {
                stringBuilder.Append($"&page={e.page.ToString()}");
            }
            if (e.page_size.HasValue)
            {
                stringBuilder.Append($"&page_size={e.page_size.ToString()}");
            }
            if (e.group_by != null)
            {
                stringBuilder.Append($"&group_by={JsonHelper.SerializeWithOut0(e.group_by)}");
            }
            if (e.filtering != null)
            {
                stringBuilder.Append($"&filtering={JsonHelper.SerializeWithOut0(e.filtering)}");
            }
            // As in the integrated builder, post_filtering is appended only when not null, after
            // filtering and before ordering.
            if (e.post_filtering != null)
            {
                stringBuilder.Append($"&post_filtering={JsonHelper.SerializeWithOut0(e.post_filtering)}");
            }
            if (!string.IsNullOrEmpty(e.order_field))
            {
                stringBuilder.Append($"&order_field={e.order_field}");
            }
            if (!string.IsNullOrEmpty(e.order_type))
            {
                stringBuilder.Append($"&order_type={e.order_type}");
            }
            return stringBuilder.ToString();
        }
    }
}
