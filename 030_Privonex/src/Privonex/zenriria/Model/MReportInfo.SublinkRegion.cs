using System.Collections.Generic;
using Newtonsoft.Json;

namespace Privonex.zenriria.Model
{
    /// <summary>
    /// 报告相关数据
    /// </summary>
    public partial class MReportInfo
    {
        #region 链接

        /// <summary>
        /// 请求
        /// </summary>
        public partial class reportSublinkReq
        {
            /// <summary>
            /// 报告维度
            /// </summary>
            public string type { get; set; }

            /// <summary>
            /// 页码
            /// </summary>
            public int page { get; set; }

            /// <summary>
            /// 计划、单元或关键词ID
            /// </summary>
            public List<long> idList { get; set; }

            /// <summary>
            /// 层级
            /// </summary>
            public string level { get; set; }
        }

        /// <summary>
        /// 指标
        /// </summary>
        public class reportSublinkItem
        {
            /// <summary>
            /// 计划ID
            /// </summary>
            public long campaignId { get; set; }

            /// <summary>
            /// 计划名称
            /// </summary>
            public string campaignName { get; set; }

            /// <summary>
            /// 单元ID
            /// </summary>
            public long groupId { get; set; }

            /// <summary>
            /// 单元名称
            /// </summary>
            public string groupName { get; set; }

            /// <summary>
            /// 点击量
            /// </summary>
            public int clicks { get; set; }

            /// <summary>
            /// 日期(格式：yyyy-MM-dd)
            /// </summary>
            public string date { get; set; }

            /// <summary>
            /// 链接ID
            /// </summary>
            public long sublinkId { get; set; }

            /// <summary>
            /// 消费
            /// </summary>
            public double totalCost { get; set; }

            /// <summary>
            /// 展现量
            /// </summary>
            public int views { get; set; }
        }

        /// <summary>
        /// 返回
        /// </summary>
        public class reportSublinkRsp
        {
            /// <summary>
            /// 链接
            /// </summary>
            public List<reportSublinkItem> sublinkList { get; set; }
        }

        /// <summary>
        /// 请求总数
        /// </summary>
        public class reportSublinkNowCountReq
        {
            /// <summary>
            /// 报告维度
            /// </summary>
            public string type { get; set; }

            /// <summary>
            /// 计划、单元或关键词ID
            /// </summary>
            public List<long> idList { get; set; }

            /// <summary>
            /// 层级
            /// </summary>
            public string level { get; set; }
        }

        /// <summary>
        /// 请求当日数据
        /// </summary>
        public class reportSublinkNowReq
        {
            /// <summary>
            /// 报告维度
            /// </summary>
            public string type { get; set; }

            /// <summary>
            /// 页码
            /// </summary>
            public int page { get; set; }

            /// <summary>
            /// 计划、单元或关键词ID
            /// </summary>
            public List<long> idList { get; set; }

            /// <summary>
            /// 层级
            /// </summary>
            public string level { get; set; }
        }
        #endregion

        #region 地域

        /// <summary>
        /// 地域统计请求参数
        /// </summary>
        public class reportRegionCountReq
        {
            /// <summary>
            /// 所查询的开始日期，格式为 yyyy-MM-dd 背景日期与现在相隔天不能超过3年
            /// </summary>
            public string startDate { get; set; }

            /// <summary>
            /// 所查询的结束日期，格式为 yyyy-MM-dd 背景日期与现在相隔天不能超过3年
            /// </summary>
            public string endDate { get; set; }

            /// <summary>
            /// 报告维度，取值为字段regionreport，表示获取地域报表数据
            /// </summary>
            public string type { get; set; }

            /// <summary>
            /// 计划、单元或关键词ID 
            /// </summary>
            public List<long> idList { get; set; }

            /// <summary>
            /// 地域请求层级，取值为city_group、city时才有数据，其他层级返回为空 city_group-只按第三方地域库汇总，有些地域会为空 city-按真实的城市查询
            /// </summary>
            public string level { get; set; }
            /// <summary>
            /// 地域id 如果填了，则区域的请求的相关数据会被返回，表示对该地域查询报表
            /// </summary>
            public List<long> region { get; set; }
        }

        /// <summary>
        /// 地域请求参数
        /// </summary>
        public class reportRegionReq
        {
            /// <summary>
            /// 背景日期与现在相隔天不能超过3年
            /// </summary>
            public string startDate { get; set; }

            /// <summary>
            /// 背景日期与现在相隔天不能超过3年
            /// </summary>
            public string endDate { get; set; }

            /// <summary>
            /// 取值为字段regionreport，表示获取地域报表数据
            /// </summary>
            public string type { get; set; }

            /// <summary>
            /// 请求第几页
            /// </summary>
            public int page { get; set; }

            /// <summary>
            /// 请求id列表
            /// </summary>
            public List<long> idList { get; set; }

            /// <summary>
            /// 城市层级 city_group city
            /// </summary>
            public string level { get; set; }

            /// <summary>
            /// 请求的地域id 数据为空表示请求全部
            /// </summary>
            public List<long> region { get; set; }
        }

        /// <summary>
        /// 地域指标
        /// </summary>
        public class reportRegionItem
        {
            /// <summary>
            /// 计划id
            /// </summary>
            public long campaignId { get; set; }

            /// <summary>
            /// 计划名称
            /// </summary>
            public string campaignName { get; set; }

            /// <summary>
            /// 点击量
            /// </summary>
            public int clicks { get; set; }

            /// <summary>
            /// 日期格式yyyy-MM-dd
            /// </summary>
            public string date { get; set; }

            /// <summary>
            /// 单元id
            /// </summary>
            public long groupId { get; set; }

            /// <summary>
            /// 单元名称
            /// </summary>
            public string groupName { get; set; }

            /// <summary>
            /// 地域id
            /// </summary>
            public long regionId { get; set; }

            /// <summary>
            /// 花费
            /// </summary>
            public double totalCost { get; set; }

            /// <summary>
            /// 地域类型 PROVINCE(省) CITY（市） CITY_GROUP（第三方库的地域组）
            /// </summary>
            public string type { get; set; }

            /// <summary>
            /// 展示量
            /// </summary>
            public int views { get; set; }
        }

        /// <summary>
        /// 返回的报表数据
        /// </summary>
        public class reportRegionRsp
        {
            /// <summary>
            /// Rows of the region report, one reportRegionItem each. The property has no
            /// initializer, so it stays null when the response carries no such key; check for null
            /// before iterating. Newtonsoft.Json binds it by the name regionList, so renaming it
            /// stops the rows from being filled unless a JsonProperty attribute keeps the old key.
            /// </summary>
            public List<reportRegionItem> regionList { get; set; }
        }

        /// <summary>
        /// 请求当前总数
        /// </summary>
        public partial class reportRegionNowCountReq
        {
            /// <summary>
            /// 报告维度
            /// </summary>
            public string type { get; set; }

            /// <summary>
            /// 计划、单元或关键词ID
            /// </summary>
            public List<long> idList { get; set; }

            /// <summary>
            /// 层级
            /// </summary>
            public string level { get; set; }

            /// <summary>
            /// 地域ID
            /// </summary>
            public List<long> region { get; set; }
        }
        #endregion
    }
}
