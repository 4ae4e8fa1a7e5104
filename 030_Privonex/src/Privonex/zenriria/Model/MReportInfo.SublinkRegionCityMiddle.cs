/*
 * Converts report rows whose numeric fields are nullable into result objects holding plain values,
 * for sublink, region and city reports, and declares the nullable fields for invalid-click rows.
 * Each item type's ToActual copies its fields one by one. A missing number becomes 0, and strings,
 * including null, are passed through unchanged. Each response wrapper's ToActual maps its list
 * item by item through the item's ToActual, keeps the order, and turns a null list into null
 * rather than an empty list. Every conversion builds new result objects and reads only the object
 * it is called on, so the calls can be made in any order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.SessionState;


namespace Privonex.zenriria.Model
{
    //账户报告
    public partial class MReportInfo
    {
        public partial class reportSublinkItemMiddle
        {
            /// <summary>
            /// Builds a reportSublinkItem from this row, with campaignId, groupId, clicks,
            /// sublinkId, totalCost and views falling back to 0 when null, so after conversion a
            /// missing value can no longer be told apart from a real zero.
            /// </summary>
            public reportSublinkItem ToActual()
            {
                reportSublinkItem ret = new reportSublinkItem();
                ret.campaignId = this.campaignId ?? 0;
                ret.campaignName = this.campaignName;
                ret.groupId = this.groupId ?? 0;
                ret.groupName = this.groupName;
                ret.clicks = this.clicks ?? 0;
                // The date and the names are copied as they are, so a null here stays null in the
                // result.
                ret.date = this.date;
                ret.sublinkId = this.sublinkId ?? 0;
                // A null cost becomes 0, while a value such as 12.5 is kept as 12.5.
                ret.totalCost = this.totalCost ?? 0;
                ret.views = this.views ?? 0;
                return ret;
            }
        }

        /// <summary>
        /// Holds the sublink rows before conversion into reportSublinkRsp.
        /// </summary>
        public class reportSublinkRspMiddle
        {
            private List<reportSublinkItemMiddle> _sublinkList;
            public List<reportSublinkItemMiddle> sublinkList { get => _sublinkList; set => _sublinkList = value; }

            public reportSublinkRsp ToActual()
            {
                reportSublinkRsp ret = new reportSublinkRsp();
                // A null list stays null, while an empty list gives a new empty list; a list of
                // three rows gives three converted rows in the same order.
                ret.sublinkList = sublinkList == null ? null : sublinkList.Select(e => e.ToActual()).ToList();
                return ret;
            }
        }

        //地域推广返回值
        public class reportRegionItemMiddle
        {
            /// <summary>
            /// Nullable backing fields let a value absent from the response be held as null until
            /// ToActual turns it into 0.
            /// </summary>
            private Nullable<int> _clicks;
            private string _date;
            private Nullable<long> _regionId;
            private Nullable<Double> _totalCost;
            private Nullable<int> _views;

            public Nullable<int> clicks { get => _clicks; set => _clicks = value; }
            public string date { get => _date; set => _date = value; }
            public Nullable<long> regionId { get => _regionId; set => _regionId = value; }
            public Nullable<Double> totalCost { get => _totalCost; set => _totalCost = value; }
            public Nullable<int> views { get => _views; set => _views = value; }

            /// <summary>
            /// Applies the same rule to region rows: regionId, clicks, views and totalCost default
            /// to 0, and date is copied as it is.
            /// </summary>
            public reportRegionItem ToActual()
            {
                reportRegionItem ret = new reportRegionItem();
                ret.clicks = this.clicks ?? 0;
                ret.date = this.date;
                ret.regionId = this.regionId ?? 0;
                ret.totalCost = this.totalCost ?? 0;
                ret.views = this.views ?? 0;
                return ret;
            }
        }

        public class reportRegionRspMiddle
        {
            private List<reportRegionItemMiddle> _regionList;
            public List<reportRegionItemMiddle> regionList { get => _regionList; set => _regionList = value; }

            public reportRegionRsp ToActual()
            {
                reportRegionRsp ret = new reportRegionRsp();
                // Null is kept as null, as with the sublink list, and each region row is converted
                // through its own ToActual.
                ret.regionList = regionList == null ? null : regionList.Select(e => e.ToActual()).ToList();
                return ret;
            }
        }
        //城市推广返回值
        public class reportCityItemMiddle
        {
            /// <summary>
            /// Identifiers and counters are nullable, while the date and the campaign, group, city
            /// and province names are strings that ToActual copies without any default.
            /// </summary>
            private string _date;
            private Nullable<long> _campaignId;
            private Nullable<long> _groupId;
            private string _campaignName;
            private string _groupName;
            private Nullable<long> _cityId;
            private string _cityName;
            private string _provinceName;
            private Nullable<int> _clicks;
            private Nullable<int> _views;
            private Nullable<Double> _totalCost;

            public string date { get => _date; set => _date = value; }
            public Nullable<long> campaignId { get => _campaignId; set => _campaignId = value; }
            public Nullable<long> groupId { get => _groupId; set => _groupId = value; }
            public string campaignName { get => _campaignName; set => _campaignName = value; }
            public string groupName { get => _groupName; set => _groupName = value; }
            public Nullable<long> cityId { get => _cityId; set => _cityId = value; }
            public string cityName { get => _cityName; set => _cityName = value; }
            public string provinceName { get => _provinceName; set => _provinceName = value; }
            public Nullable<int> clicks { get => _clicks; set => _clicks = value; }
            public Nullable<int> views { get => _views; set => _views = value; }
            public Nullable<Double> totalCost { get => _totalCost; set => _totalCost = value; }

            /// <summary>
            /// Converts a city row, with cityId, campaignId and groupId defaulting to 0, so rows
            /// with missing identifiers end up sharing the identifier 0.
            /// </summary>
            public reportCityItem ToActual()
            {
                reportCityItem ret = new reportCityItem();
                ret.date = this.date;
                ret.campaignId = this.campaignId ?? 0;
                ret.groupId = this.groupId ?? 0;
                ret.campaignName = this.campaignName;
                ret.groupName = this.groupName;
                ret.cityId = this.cityId ?? 0;
                ret.cityName = this.cityName;
                ret.provinceName = this.provinceName;
                ret.clicks = this.clicks ?? 0;
                ret.views = this.views ?? 0;
                ret.totalCost = this.totalCost ?? 0;
                return ret;
            }
        }

        public class reportCityRspMiddle
        {
            private List<reportCityItemMiddle> _cityList;
            public List<reportCityItemMiddle> cityList { get => _cityList; set => _cityList = value; }

            public reportCityRsp ToActual()
            {
                reportCityRsp ret = new reportCityRsp();
                // Null is kept as null, and otherwise each city row is converted in order.
                ret.cityList = cityList == null ? null : cityList.Select(e => e.ToActual()).ToList();
                return ret;
            }
        }

        /// <summary>
        /// Uses the same reportCityItemMiddle rows as reportCityRspMiddle but produces
        /// reportCityNowRsp.
        /// </summary>
        public class reportCityNowRspMiddle
        {
            private List<reportCityItemMiddle> _cityList;
            public List<reportCityItemMiddle> cityList { get => _cityList; set => _cityList = value; }

            public reportCityNowRsp ToActual()
            {
                reportCityNowRsp ret = new reportCityNowRsp();
                // The source property is cityList but the target is cityNowList, so renaming
                // either side must keep this mapping in step.
                ret.cityNowList = cityList == null ? null : cityList.Select(e => e.ToActual()).ToList();
                return ret;
            }
        }

        //无效点击返回值
        public partial class reportInvalidClickItemMiddle
        {
            /// <summary>
            /// Backing fields for invalid-click rows, with counts, cost and identifiers held as
            /// nullable like those of the other row types.
            /// </summary>
            private Nullable<long> _campaignId;
            private string _campaignName;
            private Nullable<long> _groupId;
            private string _groupName;
            private Nullable<int> _totalClicks;
            private Nullable<int> _impClicks;
            private Nullable<Double> _impCost;
            private string _date;
            /// <summary>
            /// These properties read and write the backing fields directly, with no defaulting or
            /// conversion.
            /// </summary>
            public Nullable<long> campaignId { get => _campaignId; set => _campaignId = value; }
            public string campaignName { get => _campaignName; set => _campaignName = value; }
            public Nullable<long> groupId { get => _groupId; set => _groupId = value; }
        }
    }
}
