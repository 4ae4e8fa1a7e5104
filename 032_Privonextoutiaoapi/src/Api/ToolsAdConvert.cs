/*
 * Plain data holders for request and response bodies around conversion records: changing one
 * record's status, selecting records by URL, package name or store link, listing an advertiser's
 * records page by page, and reading one record by id. There is no logic; both select responses
 * reuse ActiveConvertItem, and the paged one adds PageInfo.
 */
using System.Collections.Generic;
namespace Privonex.toutiaoapi.Api
{
    public class ToolsAdConvertUpdateStatusReq
    {
        public long advertiser_id { get; set; }
        public long convert_id { get; set; }
        public string opt_status { get; set; }
    }

    public class ToolsAdConvertSelectReq
    {
        public long advertiser_id { get; set; }
        public string external_url { get; set; }
        public string package_name { get; set; }
        public string itunes_url { get; set; }
        public List<string> fields { get; set; }
    }

    public class ToolsAdConvertSelectRsp
    {
        public List<ActiveConvertItem> active_convert_list { get; set; }
    }

    public class ActiveConvertItem
    {
        public long id { get; set; }
        public string name { get; set; }
        public string convert_source_type { get; set; }
        public string convert_type { get; set; }
        public string action_track_url { get; set; }
    }

    public class ToolsAdvConvertSelectReq
    {
        public long advertiser_id { get; set; }
        public List<long> convert_ids { get; set; }
        public string opt_status { get; set; }
        /// <summary>
        /// Nullable so a caller can leave paging unset; a plain int would always carry 0.
        /// </summary>
        public int? page { get; set; }
        public int? page_size { get; set; }
    }

    public class ToolsAdvConvertSelectRsp
    {
        /// <summary>
        /// Same item type as active_convert_list, under a different property name.
        /// </summary>
        public List<ActiveConvertItem> ad_convert_list { get; set; }
        public PageInfo page_info { get; set; }
    }

    public class ToolsAdConvertReadReq
    {
        public long advertiser_id { get; set; }
        public long convert_id { get; set; }
    }
}
