/*
 * Defines nullable intermediate shapes for invalid-click and fengwu report data, each with a
 * ToActual method that turns it into the matching non-nullable report type. A response's ToActual
 * walks its list and calls ToActual on every item. Inside each item, null numeric values become 0
 * and strings are copied unchanged. No state is shared and no call order is needed beyond filling
 * the properties before converting.
 */
using System.Collections.Generic;
using System.Linq;

namespace Privonex.zenriria.Model
{
    public partial class MReportInfo
    {
        // 无效点击数据明细
        public partial class reportInvalidClickItemMiddle
        {
            /// <summary>
            /// Nullable backing fields let a missing value stay distinct from a real zero until
            /// ToActual runs, which merges the two.
            /// </summary>
            private int?   _clicks;
            private int?   _invalidClicks;
            private double? _invalidCost;

            public string groupName { get => _groupName; set => _groupName = value; }
            public int? clicks { get => _clicks; set => _clicks = value; }
            public int? invalidClicks { get => _invalidClicks; set => _invalidClicks = value; }
            public double? invalidCost { get => _invalidCost; set => _invalidCost = value; }
            public string date { get => _date; set => _date = value; }
            
            /// <summary>
            /// Builds a new reportInvalidClickItem and copies each property across, using ?? 0 for
            /// the nullable ids and counts; campaignName, groupName and date may still be null. For
            /// example, clicks null with invalidClicks 3 yields clicks 0 and invalidClicks 3.
            /// </summary>
            public  reportInvalidClickItem ToActual()
            {
                reportInvalidClickItem reportInvalidClickItem = new reportInvalidClickItem();
                reportInvalidClickItem.campaignId = campaignId ?? 0;
                reportInvalidClickItem.campaignName = campaignName;
                reportInvalidClickItem.groupId = groupId ?? 0;
                reportInvalidClickItem.groupName = groupName;
                reportInvalidClickItem.clicks = clicks ?? 0;
                reportInvalidClickItem.invalidClicks = invalidClicks ?? 0;
                // A null cost becomes 0, so after conversion a missing cost looks the same as a
                // recorded zero.
                reportInvalidClickItem.invalidCost = invalidCost?? 0;
                reportInvalidClickItem.date = date;
                return reportInvalidClickItem;
            }
            


        }
        
        // 无效点击数据响应
        public class reportInvalidClickRspMiddle
        {
            private List<reportInvalidClickItemMiddle> _invalidClickList;

            public List<reportInvalidClickItemMiddle> invalidClickList
            {
                get => _invalidClickList;
                set => _invalidClickList = value;
            }

            /// <summary>
            /// A null list stays null and does not become an empty list. Otherwise Select converts
            /// each item in order and ToList gives a new list, so a list of two items yields two
            /// converted items.
            /// </summary>
            public reportInvalidClickRsp ToActual()
            {
                // 返回响应

                return new reportInvalidClickRsp
                {
                    invalidClickList =
                        invalidClickList == null
                            ? null


                            : invalidClickList.Select(e => e.ToActual()).ToList()
                };
            }
        }

        /// <summary>
        /// Nullable mirror of reportFengwuItem, with the same conversion pattern as the
        /// invalid-click item.
        /// </summary>
        public class reportFengwuItemMiddle
        {
            private string _adType;
            private long?  _campaignId;
            private string _campaignName;
            private string _date;
            private long?  _groupId;
            private string _groupName;
            private int?   _clicks;
            private double? _totalCost;
            private int?   _views;

            public string adType
            {
                get => _adType;
                set => _adType = value;
            }

            public long? campaignId
            {
                get => _campaignId;
                set => _campaignId = value;
            }

            public string campaignName
            {
                get => _campaignName;
                set => _campaignName = value;
            }

            public string date
            {
                get => _date;
                set => _date = value;
            }

            public long? groupId
            {
                get => _groupId;
                set => _groupId = value;
            }

            public string groupName { get => _groupName; set => _groupName = value; }

            public int? clicks { get => _clicks; set => _clicks = value; }
            public double? totalCost { get => _totalCost; set => _totalCost = value; }
            public int? views { get => _views; set => _views = value; }

             /// <summary>
             /// Copies adType, campaignName, date and groupName as they are, and turns null ids,
             /// clicks, totalCost and views into 0. For example, views null with clicks 5 gives
             /// views 0 and clicks 5.
             /// </summary>
             public reportFengwuItem ToActual()
            {
                return new reportFengwuItem
                {
                    adType = adType,
                    campaignId = campaignId ?? 0,
                    campaignName = campaignName,
                    date = date,
                    groupId = groupId ?? 0,
                    groupName = groupName,
                    clicks = clicks ?? 0,
                    totalCost = totalCost ?? 0,
                    views = views ?? 0
                };
            }
        }

        public class reportFengwuRspMiddle
        {
            private List<reportFengwuItemMiddle> _fengwuList;

            public List<reportFengwuItemMiddle> fengwuList
            {
                get => _fengwuList;
                set => _fengwuList = value;
            }

             /// <summary>
             /// Uses the same null-preserving rule as the invalid-click response: a null fengwuList
             /// stays null, and otherwise each item is converted in order.
             /// </summary>
             public reportFengwuRsp ToActual()
            {
                // 返回响应
                return new reportFengwuRsp
                {
                    fengwuList =
                        fengwuList == null
                            ? null
                            : fengwuList.Select(e => e.ToActual()).ToList()
                };
            }
        }
    }
}
