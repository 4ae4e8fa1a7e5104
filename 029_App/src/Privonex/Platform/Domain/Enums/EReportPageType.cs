namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 报表页的两个视图：看板、账户报表
    /// </summary>
    public enum EReportPageType
    {
        Dashboard,
        Account
    }
}
