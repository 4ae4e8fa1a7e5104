using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Privonex.toutiaoapi;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// Request body that sets the on/off state of pages in one landing-page group of one advertiser
    /// account; each entry in data names a page and its new state.
    /// </summary>
    public class ToolsLandingGroupSiteOptStatusUpdateReq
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
        /// 落地页服务号ID
        /// </summary>
        public List<Member> data { get; set; }
    }

    /// <summary>
    /// One entry per page; site_opt_status is sent as a plain string, so the API's accepted values
    /// are not checked here.
    /// </summary>
    public class Member
    {
        /// <summary>
        /// 模块ID
        /// </summary>
        public long member_id { get; set; }

        /// <summary>
        /// 生效状态
        /// </summary>
        public string site_opt_status { get; set; }
    }
}
