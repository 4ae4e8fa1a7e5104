namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 排行榜取前几名或后几名。
    /// </summary>
    public enum EReportTopType
    {
        Top10,
        Bottom10,
    }
}
