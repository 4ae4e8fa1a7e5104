namespace Privonex.Platform.Domain.Models.Report
{
    /// <summary>
    /// Figures for one plan (campaign) of an account, one device and one day.
    /// </summary>
    public class MPlanReportData : MReportData
    {
        public long Pid { get; set; }
    }
}
