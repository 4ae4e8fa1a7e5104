/*
 * Pairs a start page with an end page, and nothing checks their order.
 */
namespace Privonex.Compete.Client.ExControls.Paging
{
    public class PageRegion
    {
        public int StartPage {  get; set; }
        public int EndPage { get; set; }
    }
}
