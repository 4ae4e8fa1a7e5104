/*
 * Pairs one report row's Dimensions with its Metrics values.
 */
namespace Privonex.toutiaoapi.Api
{
    public class ReportIntegratedGetRspItem
    {
        public Dimensions dimensions { get; set; }
        public Metrics metrics { get; set; }
    }
}
