namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 报表页上被点击的操作模块，作为点击统计的附加数据。
    /// </summary>
    public enum EReportOpModule
    {
        ReportCondition,
        ModifyAccount
    }
}
