using System;
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class AsyncTaskCreateReq
    {
    }

    public class AsyncTaskCreateRsp
    {
    }

    public class AsyncTaskDownloadReq
    {
        public long advertiser_id { get; set; }
        public long task_id { get; set; }
        public long? range_from { get; set; }
        public long? range_to { get; set; }
    }

    public class AsyncTaskGetReq
    {
        public long advertiser_id { get; set; }
        public object filtering { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
    }

    public class AsyncTaskGetRsp
    {
    }

    public class AudiencePackageAdBindReq
    {
    }

    public class AudiencePackageAdUnBindReq
    {
    }

    public class AudiencePackageCreateReq
    {
        public long advertiser_id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string landing_type { get; set; }
    }

    public class AudiencePackageCurrencyRsp
    {
    }

    public class AudiencePackageDeleteReq
    {
    }

    public class AudiencePackageGetReq
    {
        public long advertiser_id { get; set; }
        public object filtering { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
    }

    public class AudiencePackageGetRsp
    {
    }

    public class AudiencePackageUpdateReq
    {
        public long advertiser_id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public long audience_package_id { get; set; }
    }

    public class DpaDictGetReq
    {
        public long advertiser_id { get; set; }
        public long platform_id { get; set; }
    }

    public class DpaDictGetRsp
    {
    }

    public class DpaProductAvailablesReq
    {
        public long advertiser_id { get; set; }
    }

    public class DpaProductAvailablesRsp
    {
    }

    public class DpaTemplateGetRsp
    {
    }

    public class ToolsAdConvertCreateReq
    {
    }

    public class ToolsAdConvertCreateRsp
    {
    }

    public class ToolsAdConvertPushReq
    {
    }

    public class ToolsAdConvertPushRsp
    {
    }

    public class ToolsAdConvertReadRsp
    {
    }

    public class ToolsAdConvertUpdateReq
    {
    }

    public class ToolsAdIndustryGetReq
    {
        public int? level { get; set; }
        public string type { get; set; }
    }

    public class ToolsAdIndustryGetRsp
    {
    }

    public class ToolsAdQualityGetRsp
    {
    }

    public class ToolsAdvertiserGoodsListReq
    {
        public long advertiser_id { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
        public object filtering { get; set; }
    }

    public class ToolsAdvertiserStoreSearchReq
    {
        public long advertiser_id { get; set; }
        public string type { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
    }

    public class ToolsAdvertiserStoreSearchRsp
    {
    }

    public class ToolsClueCallbackReq
    {
    }

    public class ToolsClueGetReq
    {
        public List<long> advertiser_ids { get; set; }
        public string start_time { get; set; }
        public string end_time { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
    }

    public class ToolsClueGetRsp
    {
    }

    public class ToolsCommentReplyGetReq
    {
        public long advertiser_id { get; set; }
        public long comment_id { get; set; }
        public string inventory_type { get; set; }
        public string start_time { get; set; }
        public string end_time { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
    }

    public class ToolsCommentReplyGetRsp
    {
    }

    public class ToolsDiagnosisAdGetRsp
    {
    }

    public class ToolsInterestActionActionKeywordReq
    {
        public long advertiser_id { get; set; }
        public string query_words { get; set; }
        public List<string> action_scene { get; set; }
        public int action_days { get; set; }
    }

    public class ToolsInterestActionActionKeywordRsp
    {
    }

    public class ToolsInterestActionCategoryReq
    {
        public long advertiser_id { get; set; }
        public List<string> action_scene { get; set; }
        public int action_days { get; set; }
    }

    public class ToolsInterestActionCategoryRsp
    {
    }

    public class ToolsInterestActionId2wordReq
    {
        public long advertiser_id { get; set; }
        public List<long> ids { get; set; }
        public string tag_type { get; set; }
        public string targeting_type { get; set; }
        public List<string> action_scene { get; set; }
        public int? action_days { get; set; }
    }

    public class ToolsInterestActionInterestCategoryReq
    {
        public long advertiser_id { get; set; }
    }

    public class ToolsInterestActionInterestKeywordReq
    {
        public long advertiser_id { get; set; }
        public string query_words { get; set; }
    }

    public class ToolsInterestActionInterestKeywordRsp
    {
    }

    public class ToolsPlayableListGetReq
    {
        public long advertiser_id { get; set; }
        public string playable_url { get; set; }
        public string status { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
    }

    public class ToolsPlayableListGetRsp
    {
    }

    public class ToolsPlayableSaveReq
    {
    }

    public class ToolsPlayableSaveRsp
    {
    }

    public class ToolsPlayableUploadReq
    {
    }

    public class ToolsPlayableUploadRsp
    {
    }

    public class ToolsPlayableValidateReq
    {
        public long advertiser_id { get; set; }
        public long playable_id { get; set; }
    }

    public class ToolsPlayableValidateRsp
    {
    }

    public class ToolsSiteCreateReq
    {
    }
}
