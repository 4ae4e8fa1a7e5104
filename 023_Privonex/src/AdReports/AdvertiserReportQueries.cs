/*
 * Requests an advertiser's conversion report from the signed Zhihu endpoint /create/report/stream.
 * FetchReport turns the caller's Model into query parameters through BuildQuery and serializes
 * them with ToQueryString. It then hands them, with the request header, to
 * ZhiHuApiClient.GetSigned, which returns an ApiResult wrapping a ReportResponse. The nested
 * response classes describe report rows and their items, which are kept in private fields and read
 * or written through get and set methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Privonex.Loginapi.Common;
using Privonex.Loginapi.LoginZhiHu.ZhiHuApi;
using ZhiHuRequests;

namespace AdReports
{
    /// <summary>
    /// 转化和数据监控-投放详情-转换(api.zhihu.com/create/report/stream)
    /// </summary>
    class AdReportApi
    {
        //advertiser_id	long	必填	200	广告主id
        //data_type	string	必填		数据维度，可选汇总(ALL)、广告组(CAMPAIGN)、投放单元(AD)、创意(CREATIVE)
        //group_unit	string	必填		选择时间纬度，可选按天(DAY)或按小时(HOUR)
        //start_date	DATE	必填		开始日期,toady表示今天，yestoday表示昨天, x_day_ago表示近几天;近x天(含今天)
        //end_date	DATE	必填		结束日期,toady表示今天，yestoday表示昨天

        //注意: start_date 不能比 end_date 早一年以前的数据.
        internal class AdvertiserReportQueries
        {
            [Serializable]
            public class Model
            {
                /// <summary>
                /// BuildQuery adds no advertiser_id parameter when this list holds at least one id.
                /// When the list is null or empty, the AdvertiserId from the request header is sent
                /// instead.
                /// </summary>
                public List<long> advertiserIds { get; set; }
                /// <summary>
                /// Defaults to the literal text "dataType" produced by nameof. BuildQuery sends
                /// whatever value is here as data_type, and the listed choices are ALL, CAMPAIGN,
                /// AD or CREATIVE.
                /// </summary>
                public string dataType { get; set; } = nameof(dataType);
                /// <summary>
                /// Defaults to the literal text "groupUnit" and is sent as group_unit, where DAY or
                /// HOUR are the listed choices.
                /// </summary>
                public string groupUnit { get; set; } = nameof(groupUnit);
                /// <summary>
                /// Passed as start_date unchanged, and no check of the one-year limit noted above
                /// is made before sending.
                /// </summary>
                public string startDate { get; set; }
                public string endDate { get; set; }
            }

            public static ApiResult<ReportResponse> FetchReport(ApiHeader header, Model o)
            {
                // The same header is passed to GetSigned and also read by BuildQuery for its
                // AdvertiserId.
                return ZhiHuApiClient.GetSigned<ReportResponse>(header, "/create/report/stream",
                    BuildQuery(header.AdvertiserId, o).ToQueryString(""));
            }

            private static UrlQuerys BuildQuery(long advertiserId, Model o)
            {
                var ps = new UrlQuerys();
                // Null is tested first, so Count is never read on a null list, and Count <= 0
                // covers an empty one. For example, an empty list with a header AdvertiserId of
                // 200 produces advertiser_id=200.
                if (o.advertiserIds == null || o.advertiserIds.Count <= 0)
                {
                    ps.Add("advertiser_id", advertiserId);
                }

                // These four parameters are added in every case, whichever way the advertiser id
                // branch went.
                ps.Add("data_type", o.dataType);
                ps.Add("group_unit", o.groupUnit);
                ps.Add("start_date", o.startDate);
                ps.Add("end_date", o.endDate);
                return ps;
            }

            /// <summary>
            /// Extends BaseResponse with the list of report rows. GetRows returns the stored
            /// reference, which is null until SetRows runs.
            /// </summary>
            public class ReportResponse : BaseResponse
            {
                private List<ReportRow> rows;

                public List<ReportRow> GetRows()
                {
                    return rows;
                }

                public void SetRows(List<ReportRow> value)
                {
                    rows = value;
                }
            }

            /// <summary>
            /// Wraps a single ReportItem, and GetItem returns null until SetItem is called.
            /// </summary>
            public class ReportRow
            {
                private ReportItem item;

                public ReportItem GetItem()
                {
                    return item;
                }

                public void SetItem(ReportItem value)
                {
                    item = value;
                }
            }

            public class ReportItem
            {
                public long Id { get; set; }
                public string Name { get; set; }
                public string Status { get; set; }
                public long Total { get; set; }
                public string Unit { get; set; }
                public long Cost { get; set; }
                public string Currency { get; set; }
                public long Rank { get; set; }
                public string Note { get; set; }
            }

            public class ReportMetrics
            {
                public string Label { get; set; }
                public int Impressions { get; set; }
                public int Conversions { get; set; }
                public int click { get; set; }
                public double Spend { get; set; }
            }

            public class ReportDate
            {
                public int Hour { get; set; }
                public int Day { get; set; }
                public int Month { get; set; }
                public int Year { get; set; }
            }

            public class ReportCounters
            {
                public int Requests { get; set; }
                public int Impressions { get; set; }
                public int Clicks { get; set; }
                public int Downloads { get; set; }
                public int Likes { get; set; }
                public int Comments { get; set; }
                public int Shares { get; set; }
            }

            /// <summary>
            /// Holds a paging offset behind GetOffset and SetOffset, and the offset starts at 0.
            /// </summary>
            public class PageInfo2
            {
                private int offset;

                public int GetOffset()
                {
                    return offset;
                }

                public void SetOffset(int value)
                {
                    offset = value;
                }
            }
        }
    }
}
