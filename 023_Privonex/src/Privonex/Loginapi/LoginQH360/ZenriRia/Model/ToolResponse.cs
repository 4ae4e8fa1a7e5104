/*
 * Data shapes for the responses of tool-related API calls, nested inside ToolResponse. Item
 * classes hold one record. Each class ending in Type derives from APIFailures, so one response
 * object carries both its payload and a failures list. None of the list fields is initialized
 * here, so a list stays null until something assigns it.
 */
using Privonex.Loginapi.ZenriRia.Common;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.Loginapi.LoginQH360.ZenriRia.Model
{

    /// <summary>
    /// 推广工具相关
    /// </summary>

    [Serializable]
    public class ToolResponse
    {

        #region resetQuota返回值
        /// <summary>
        /// resetQuota返回值
        /// </summary>
        public class ResetQuota
        {
            /// <summary>
            /// 重置配额的剩余次数
            /// </summary>
            public Int64 timesRemain;
            /// <summary>
            /// 重置配额后的剩余配额
            /// </summary>
            public Double quotaRemain;
        }
        #endregion

        #region getAreaList返回值
        /// <summary>
        /// getAreaList返回值
        /// </summary>
        public class AreaItem
        {
            /// <summary>
            /// 地域编号
            /// </summary>
            public Int64 areacode;
            /// <summary>
            /// 地域层次
            /// </summary>
            public Int64 arealevel;
            /// <summary>
            /// 地域名称
            /// </summary>
            public String areaname;
            /// <summary>
            /// 父级地域编号
            /// </summary>
            public Int64 parentareacode;
        }

        /// <summary>
        /// getAreaList返回值
        /// </summary>
        public class AreaType : APIFailures
        {
            /// <summary>
            /// Area items form a tree: an item's parentareacode points to another item's areacode.
            /// </summary>
            public List<AreaItem> area;
        }
        #endregion

        #region checkUpdate返回值
        /// <summary>
        /// Update-check result: appid and url are plain strings with no format enforced here,
        /// alongside the inherited failures.
        /// </summary>
        public class CheckUpdateType : APIFailures
        {
            public String appid;
            public String url;
        }
        #endregion

        #region getKeywordRecommendList返回值
        /// <summary>
        /// One recommended keyword. degree has no range checked here, and pv is stored as text
        /// rather than a number, so callers must parse it themselves.
        /// </summary>
        public class KeywordRecommendItem
        {
            public int degree;
            /// <summary>
            /// 推荐次数
            /// </summary>
            public String pv;
            /// <summary>
            /// 推荐关键词
            /// </summary>
            public String word;
        }

        public class KeywordRecommendType : APIFailures
        {
            /// <summary>
            /// This member name starts with a capital letter, unlike the other list members, which
            /// matters to any case-sensitive name mapping.
            /// </summary>
            public List<KeywordRecommendItem> KeywordRecommendList;
        }
        #endregion

        #region getRealTimeQueryResult返回值
        /// <summary>
        /// One ad position: the campaign, unit and creative IDs plus a 32-bit ranking.
        /// </summary>
        public class RealTimeQueryResultItem
        {
            /// <summary>
            /// 推广计划ID
            /// </summary>
            public Int64 campaignid;
            /// <summary>
            /// 创意ID
            /// </summary>
            public Int64 creativeid;
            /// <summary>
            /// 推广单元ID
            /// </summary>
            public Int64 groupid;
            /// <summary>
            /// 排位
            /// </summary>
            public Int32 ranking;
        }

        /// <summary>
        /// Holds one item per placement. Any of left, right or bottom stays null when it was never
        /// set.
        /// </summary>
        public class RealTimeQueryResultType : APIFailures
        {
            public RealTimeQueryResultItem left;
            public RealTimeQueryResultItem right;
            /// <summary>
            /// bottom is an auto-property while left and right are fields, so code that reflects
            /// over fields only will not see it.
            /// </summary>
            public RealTimeQueryResultItem bottom { get; set; }
        }
        #endregion

        #region getAccountHitlineInfo返回值
        /// <summary>
        /// Each hitline record pairs a charged amount with a time. The four record types differ
        /// only in whether campaignId is present and which call they answer.
        /// </summary>
        public class AccountHitlineItem
        {
            /// <summary>
            /// 	扣费金额，单位：元
            /// </summary>
            public Double quota;
            /// <summary>
            /// 时间
            /// </summary>
            public DateTime time;
        }

        public class AccountHitlineType : APIFailures
        {
            public List<AccountHitlineItem> recordList;
        }
        #endregion

        #region getCampaignHitlineInfo返回值
        /// <summary>
        /// Same as AccountHitlineItem, with the ID of the campaign the charge belongs to added.
        /// </summary>
        public class CampaignHitlineItem
        {
            /// <summary>
            /// 扣费金额，单位：元
            /// </summary>
            public Double quota;
            /// <summary>
            /// 推广计划ID
            /// </summary>
            public Int64 campaignId;
            /// <summary>
            /// 时间
            /// </summary>
            public DateTime time;
        }

        public class CampaignHitlineType : APIFailures
        {
            public List<CampaignHitlineItem> recordList;
        }
        #endregion

        #region getAccountHitlineRealtimeInfo返回值
        /// <summary>
        /// Same shape as AccountHitlineItem, kept as a separate type for the realtime call.
        /// </summary>
        public class AccountHitlineRealtimeItem
        {
            /// <summary>
            /// 扣费金额，单位：元
            /// </summary>
            public Double quota;

            /// <summary>
            /// 时间
            /// </summary>
            public DateTime time;
        }

        public class AccountHitlineRealtimeType : APIFailures
        {
            public List<AccountHitlineRealtimeItem> recordList;
        }
        #endregion

        #region getCampaignHitlineRealtimeInfo返回值
        /// <summary>
        /// Same shape as CampaignHitlineItem, kept as a separate type for the realtime campaign
        /// call.
        /// </summary>
        public class CampaignHitlineRealtimeItem
        {
            /// <summary>
            /// 扣费金额，单位：元
            /// </summary>
            public Double quota;
            /// <summary>
            /// 推广计划ID
            /// </summary>
            public Int64 campaignId;
            /// <summary>
            /// 时间
            /// </summary>
            public DateTime time;
        }

        public class CampaignHitlineRealtimeType : APIFailures
        {
            /// <summary>
            /// Records keep the order in which they were assigned; nothing here sorts them by time.
            /// </summary>
            public List<CampaignHitlineRealtimeItem> recordList;
        }
        #endregion

    }
}
