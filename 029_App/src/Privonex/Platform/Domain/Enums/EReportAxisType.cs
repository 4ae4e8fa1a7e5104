namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 报表图表坐标轴的指标。
    /// </summary>
    public enum EReportAxisType
    {
        Cost,
        Impression,
        Click,
        CTR,
        CPC,
    }
}
