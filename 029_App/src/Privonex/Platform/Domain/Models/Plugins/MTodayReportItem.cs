using Jw.Common;

namespace Privonex.Platform.Domain.Models.Plugins
{
    /// <summary>
    /// One row of the today-report plugin: an account's figures for today, as display text.
    /// </summary>
    public class MTodayReportItem
    {
        public string AccountName { get; set; }
        public string Click { get; set; }
        public string Cost { get; set; }
        public string Impression { get; set; }
        public EPlatform Platform { get; set; }
        public string PlatformLogo { get; set; }
    }
}
