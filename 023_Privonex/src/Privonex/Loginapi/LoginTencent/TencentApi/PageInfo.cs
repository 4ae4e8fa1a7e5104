/*
 * Serializable paging data: current page, page size, total item count and total page count.
 */
using System;

namespace Privonex.Loginapi.LoginTencent.TencentApi
{
    [Serializable]
    class PageInfo
    {
        public int page { get; set; }
        public int page_size { get; set; }
        public int total_number { get; set; }
        public int total_page { get; set; }
    }
}
