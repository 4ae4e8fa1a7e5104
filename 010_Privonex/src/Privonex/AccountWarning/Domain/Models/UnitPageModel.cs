/*
 * Holds paging figures for a list; the page size starts at 10, while the counts and the page index
 * start at 0.
 */
using Logging;

namespace Privonex.AccountWarning.Domain.Models
{
    public class UnitPageModel
    {
        public UnitPageModel()
        {
            PageDataCount = 10;
        }
        public int DataCount { set; get; }

        public int PageCount { set; get; }

        public int PageDataCount { set; get; }

        public int PageIndex { set; get; }
    }

}
