namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 报表下载结果（None 为未下载）
    /// </summary>
    public enum EDownloadReportStatus
    {
        None,
        Success,
        Failed,
        NoData,
        NeedWarning,
        LoginParamError
    }
}
