using System;
using Privonex.MainSDK.V2.MyEnums;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 搜狗计划历史数据 (AccService.ReportPlanSogou): the Sogou account report row per plan.
    /// </summary>
    [Serializable]
    public class MReportPlanSogouItemRsp
    {
        public EReportDeviceType Type { get; set; }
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
