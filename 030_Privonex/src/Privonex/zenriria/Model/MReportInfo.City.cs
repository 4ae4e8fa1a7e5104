/*
 * Nested request and response shapes for the region, city and invalid-click report exports. They
 * hold plain auto-properties with no logic. The city and invalid-click exports each pair a count
 * request with a paged request that adds an int page to the same fields. Both city responses carry
 * lists of the same reportCityItem.
 */
using System.Collections.Generic;

namespace Privonex.zenriria.Model
{
    public partial class MReportInfo
    {   
        //地域效果 数据导出

        public class reportRegionNowReq
        {
            /// <summary>
            /// Unlike the city and invalid-click requests, this one has no start or end date; it
            /// filters by type, level, ids and region instead.
            /// </summary>
            public string type { get; set; }

            public int page { get; set; }

            /// <summary>
            /// No initializer is given, so this list, like region, stays null unless the caller
            /// assigns it.
            /// </summary>
            public List<long> idList { get; set; }

            public string level { get; set; }

            public List<long> region { get; set; }
        }

        //地域分布 数据导出


        public class reportCityCountReq
        {
            public string startDate { get; set; }

            public string endDate { get; set; }

            public string type { get; set; }
        }

        /// <summary>
        /// Same fields as reportCityCountReq plus page.
        /// </summary>
        public class reportCityReq
        {
            public string startDate { get; set; }

            public string endDate { get; set; }

            public string type { get; set; }

            public int page { get; set; }
        }

        /// <summary>
        /// Row type shared by reportCityRsp and reportCityNowRsp.
        /// </summary>
        public class reportCityItem
        {
            public long cityId { get; set; }

            public string cityName { get; set; }

            public string provinceName { get; set; }

            public long campaignId { get; set; }

            public long groupId { get; set; }

            public string campaignName { get; set; }

            public string groupName { get; set; }

            public int clicks { get; set; }

            public int views { get; set; }

            public double totalCost { get; set; }

            /// <summary>
            /// Kept as a string, like the request dates, so its format is not checked by this type.
            /// </summary>
            public string date { get; set; }
        }

        public class reportCityRsp
        {
            public List<reportCityItem> cityList { get; set; }
        }


        public class reportCityNowCountReq
        {
            public string type { get; set; }
        }

        /// <summary>
        /// Carries only type and page, with no date range, unlike reportCityReq.
        /// </summary>
        public class reportCityNowReq
        {
            public string type { get; set; }

            public int page { get; set; }
        }

        public class reportCityNowRsp
        {
            public List<reportCityItem> cityNowList { get; set; }
        }

        //无效点击分析 数据导出

        public class reportInvalidClickCountReq
        {
            public string startDate { get; set; }

            public string endDate { get; set; }

            public string type { get; set; }
        }

        /// <summary>
        /// Adds page to the fields of reportInvalidClickCountReq.
        /// </summary>
        public class reportInvalidClickReq
        {
            public string startDate { get; set; }

            public string endDate { get; set; }

            public string type { get; set; }

            public int page { get; set; }
        }

        public partial class reportInvalidClickItem
        {
            public long campaignId { get; set; }

            public string campaignName { get; set; }

            public long groupId { get; set; }

            public string groupName { get; set; }

            public int clicks { get; set; }

            public int invalidClicks { get; set; }
        }

    }
}
