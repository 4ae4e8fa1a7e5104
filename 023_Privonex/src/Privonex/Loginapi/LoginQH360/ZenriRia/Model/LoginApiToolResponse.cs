using System;
using System.Collections.Generic;
using Privonex.Loginapi.MyEnum;
using Privonex.Loginapi.ZenriRia.Common;

namespace Privonex.Loginapi.LoginQH360.ZenriRia.Model
{
    /// <summary>
    /// 搜索引擎广告投放工作台 的所有查询接口公用的 数据 模型
    /// </summary>
    [Serializable]
    public class LoginApiToolResponse
    {
  
        /// <summary>
        /// 地域定向标签数据
        /// </summary>
        public class AreaItem
        {
            /// <summary>
            /// 地域编码
            /// </summary>
            public long areacode;

            /// <summary>
            /// 地域层次
            /// </summary>
            public long arealevel;

            /// <summary>
            /// 地域名称
            /// </summary>
            public string areaname;

            /// <summary>
            /// 父级地域编码
            /// </summary>
            public long parentareacode;
        }

        /// <summary>
        /// The region tree arrives as a flat list. Rebuild it by matching each parentareacode to
        /// another entry's areacode, with arealevel giving the depth.
        /// </summary>
        public class AreaType : APIFailures
        {
            public List<AreaItem> area;
        }


        /// <summary>
        /// 检查更新接口返回信息
        /// </summary>
        public class CheckUpdateType : APIFailures
        {
            /// <summary>
            /// 投放站点ID
            /// </summary>
            public string appid;
            /// <summary>
            /// 登录客户端下载地址
            /// </summary>
            public string url;
        }

        /// <summary>
        /// pv is an estimate held as text, so convert it before sorting or summing.
        /// </summary>
        public class KeywordRecommendItem
        {
            public int degree;
            /// <summary>
            /// 推荐关键词pv预估
            /// </summary>
            public string pv;

            /// <summary>
            /// 推荐关键词
            /// </summary>
            public string word;
        }

        /// <summary>
        /// 关键词智能推荐返回结果
        /// </summary>
        public class KeywordRecommendType : APIFailures
        {
            /// <summary>
            /// 推荐关键词列表
            /// </summary>
            public List<KeywordRecommendItem> KeywordRecommendList;
        }


        /// <summary>
        /// left and right are public fields but bottom is a property. A serializer that handles
        /// only fields or only properties will treat them differently.
        /// </summary>
        public class RealTimeQueryResultType : APIFailures
        {
            /// <summary>
            /// 推荐位左边排名
            /// </summary>
            public RealTimeQueryResultItem left;

            /// <summary>
            /// 推荐位右边排名
            /// </summary>
            public RealTimeQueryResultItem right;

            /// <summary>
            /// 推荐位下面排名
            /// </summary>
            public RealTimeQueryResultItem bottom { get; set; }
        }

        /// <summary>
        /// The ids are long because a creative id may reach 9999999999, which is past int's maximum
        /// of 2147483647.
        /// </summary>
        public class RealTimeQueryResultItem
        {
            /// <summary>
            /// 推广计划创建id
            /// </summary>
            public long campaignid;

            /// <summary>
            /// 创意Id，必填且范围1~9999999999
            /// </summary>
            public long creativeid;

            /// <summary>
            /// 推广组创建id
            /// </summary>
            public long groupid;

            /// <summary>
            /// 投放位排名，0表示未投放
            /// </summary>
            public int ranking;
        }


        /// <summary>
        /// 账户预算数据获取接口
        /// </summary>
        public class AccountHitlineType : APIFailures
        {
            /// <summary>
            /// 账户预算数据列表 ，长度为2880，需要按时间顺序排队
            /// </summary>
            public List<AccountHitlineItem> recordList;
        }

        /// <summary>
        /// 账户预算数据接口
        /// </summary>
        public class AccountHitlineItem
        {

            /// <summary>
            /// 余额
            /// </summary>
            public double quota;

            /// <summary>
            /// 时间
            /// </summary>
            public DateTime time;
        }

        /// <summary>
        /// This has the same fields as AccountHitlineItem but is a separate type, so a list of one
        /// cannot be assigned to a list of the other.
        /// </summary>
        public class AccountHitlineRealtimeItem
        {

            /// <summary>
            /// 余额
            /// </summary>
            public double quota;

            /// <summary>
            /// 时间
            /// </summary>
            public DateTime time;
        }
        /// <summary>
        /// This matches CampaignHitlineItem field for field, yet the two types are not
        /// interchangeable.
        /// </summary>
        public class CampaignHitlineRealtimeItem
        {

            /// <summary>
            /// 余额
            /// </summary>
            public double quota;

            /// <summary>
            /// 时间
            /// </summary>
            public DateTime time;


            /// <summary>
            /// 推广组ID
            /// </summary>
            public long campaignId;
        }

        /// <summary>
        /// 推广组预算数据接口
        /// </summary>
        public class CampaignHitlineItem
        {

            /// <summary>
            /// 余额
            /// </summary>
            public double quota;

            /// <summary>
            /// 时间
            /// </summary>
            public DateTime time;


            /// <summary>
            /// 推广组ID
            /// </summary>
            public long campaignId;
        }

        /// <summary>
        /// 账户预算数据获取接口
        /// </summary>
        public class CampaignHitlineType : APIFailures
        {
            /// <summary>
            /// 账户预算数据列表 ，长度为2880，需要按时间顺序排队
            /// </summary>
            public List<CampaignHitlineItem> recordList;
        }


        /// <summary>
        /// 账户预算数据获取接口
        /// </summary>
        public class AccountHitlineRealtimeType : APIFailures
        {
            /// <summary>
            /// 账户预算数据列表 ，长度为2880，需要按时间顺序排队
            /// </summary>
            public List<AccountHitlineRealtimeItem> recordList;
        }


        /// <summary>
        /// 账户预算数据获取接口
        /// </summary>
        public class CampaignHitlineRealtimeType : APIFailures
        {
            /// <summary>
            /// 账户预算数据列表 ，长度为2880，需要按时间顺序排队
            /// </summary>
            public List<CampaignHitlineRealtimeItem> recordList;
        }


        /// <summary>
        /// Unlike the other result types here, this one does not derive from APIFailures, so
        /// it carries no failure data of its own.
        /// </summary>
        public  class ResetQuota
        {
            /// <summary>
            /// 剩余重置次数
            /// </summary>
            public long timesRemain;
            /// <summary>
            /// 剩余配额
            /// </summary>
            public double quotaRemain;
        }
    }
}
