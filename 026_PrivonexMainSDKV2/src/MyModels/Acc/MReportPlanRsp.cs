/*
 * Holds per-plan, per-date report rows as three plain serializable property bags with no logic, so
 * each value stays exactly as whatever fills it sets it.
 */
using Jw.Common;
using Privonex.MainSDK.V2.MyEnums;
using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// Rows are told apart by Raid, Planid and Report_date; Report_date is not nullable, so a row
    /// whose date is never set keeps DateTime.MinValue.
    /// </summary>
    [Serializable]
    public class MReportPlanBaiduItemRsp
    {
        public long Type { get; set; }
        public long Raid { get; set; }
        public long Planid { get; set; }
        public DateTime Report_date { get; set; }
        /// <summary>
        /// 消费 除以1000
        /// </summary>
        public decimal Cost { get; set; }
        public decimal Cpc { get; set; }
        public decimal Click { get; set; }
        public decimal Impression { get; set; }
        public decimal Ctr { get; set; }
        public decimal Cpm { get; set; }
    }
    /// <summary>
    /// Unlike the other two shapes, counts here are int rather than decimal, and spend is held in
    /// TotalCost.
    /// </summary>
    [Serializable]
    public class MReportPlanDianjingItemRsp
    {
        public long Type { get; set; }
        public long Raid { get; set; }
        public long Planid { get; set; }
        public DateTime Report_date { get; set; }
        /// <summary>
        /// 展现量
        /// </summary>
        public int Views { get; set; }
        /// <summary>
        /// 点击量
        /// </summary>
        public int Clicks { get; set; }
        public decimal Ctr { get; set; }
        /// <summary>
        /// 总花费 除以1000
        /// </summary>
        public decimal TotalCost { get; set; }
    }
    /// <summary>
    /// This shape has neither Type nor Cpm, so code that reads it cannot branch on Type as it can
    /// with the other two.
    /// </summary>
    [Serializable]
    public class MReportPlanVelsalixItemRsp
    {
        public long Raid { get; set; }
        public long Planid { get; set; }
        public DateTime Report_date { get; set; }
        public decimal Cost { get; set; }
        public decimal Cpc { get; set; }
        public decimal Click { get; set; }
        public decimal Impression { get; set; }
        public decimal Ctr { get; set; }
    }
}
