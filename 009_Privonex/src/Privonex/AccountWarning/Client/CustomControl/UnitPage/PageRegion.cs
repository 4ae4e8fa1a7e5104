/*
 * Holds a start and end page number as a plain mutable pair.
 */
namespace Privonex.AccountWarning.Client.CustomControl.UnitPage
{
    public class PageRegion
    {
        public int StartPage { get; set; }
        public int EndPage { get; set; }
    }
}
