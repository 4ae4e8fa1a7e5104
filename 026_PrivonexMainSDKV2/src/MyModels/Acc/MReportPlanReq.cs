using Jw.Common;
using Privonex.MainSDK.V2.MyEnums;
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 计划报表接口 B-C计划报表
    /// </summary>
    [Serializable]
    public class iReportPlan
    {
        /// <summary>
        /// 记录ID
        /// </summary>
        public long aid { get; set; }
        /// <summary>
        /// 计划id数组
        /// </summary>
        public List<long> pids { get; set; }
        /// <summary>
        /// 1:按照日:2 :按小时
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime bdate { get; set; }
        /// <summary>
        /// 截止日期
        /// </summary>
        public DateTime edate { get; set; }
    }
    /// <summary>
    /// 计划报表接口 B计划报表  暂时去掉栏位 实时转化数、预算消耗、实时转化成本、点击成本、点击率、转化数（5天）、转化数（15天）、转化数（30天）、通路价（5天）、通路价（15天）、通路价（30天）
    /// </summary>
    [Serializable]
    public class MReportPlanBaiduReq : iReportPlan
    {

    }
    /// <summary>
    /// 计划报表接口 D计划报表
    /// </summary>
    [Serializable]
    public class MReportPlanDianjingReq : iReportPlan
    {

    }
    /// <summary>
    /// 计划报表接口 S 搜狗 计划报表 start_date是日期 end_date 是日期 是必填参数 日期使用 months.start_date, months.end_date
    /// </summary>
    [Serializable]
    public class MReportPlanSogouReq : iReportPlan
    {

    }   
    /// <summary>
    /// 计划报表接口 m 神马 计划报表 date_ranges是日期 范围天数 可选 不传默认从今日起30天内数据
    /// </summary>
    [Serializable]
    public class MReportPlanVelsalixReq : iReportPlan
    {
    }
}
