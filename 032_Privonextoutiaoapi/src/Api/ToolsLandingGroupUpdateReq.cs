using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Privonex.toutiaoapi;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// Request body that renames a landing-page group and appends pages to it; append_sites holds
    /// the IDs of the pages being added.
    /// </summary>
    public class ToolsLandingGroupUpdateReq
    {
        /// <summary>
        /// 广告账户ID
        /// </summary>
        public long advertiser_id { get; set; }

        /// <summary>
        /// 落地页分组ID
        /// </summary>
        public long group_id { get; set; }

        /// <summary>
        /// 分组名称
        /// </summary>
        public string group_title { get; set; }

        /// <summary>
        /// 新增服务号
        /// </summary>
        public List<long> append_sites { get; set; }
    }
}
