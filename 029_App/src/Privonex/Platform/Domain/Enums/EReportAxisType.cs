namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 报表图表坐标轴的指标。
    /// </summary>
    public enum EReportAxisType
    {
        Cost,
        Impressions,
        Clicks,
        Ctr,
        Cpc,
        // 环比（与上一期相比）
        RatioCost,
        RatioImp,
        RatioClick,
        RatioCtr,
        RatioCpc,
    }
}
