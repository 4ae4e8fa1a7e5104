namespace Privonex.Platform.Domain.Models.Plugins
{
    /// <summary>
    /// The cumulative figures of all accounts, as display text.
    /// </summary>
    public class MTotalReportItem
    {
        public string Click { get; set; }
        public string Cost { get; set; }
        public string Impression { get; set; }
        public string Cpc { get; set; }
        public string Ctr { get; set; }
    }
}
