namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 看板类型（DashboardManager 按此顺序排列看板）
    /// </summary>
    public enum EDashboardType
    {
        TenTask,
        TrendTask,
        TopTask,
        ComTask
    }
}
