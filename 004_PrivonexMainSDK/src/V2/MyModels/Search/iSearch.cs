/*
 * Paging models: a request carries search text, an order and a 1-based page, and a result pairs a
 * list with page info that derives its page count.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Search
{
    [Serializable]
    public class iSearch
    {
        public iSearch()
        {
            page = 1;
            page_size = 0;
        }
        public string search { get; set; }
        public string order { get; set; }
        public int page { get; set; }
        public int page_size { get; set; }

        /// <summary>
        /// Number of rows to skip before the requested page: page 3 with page_size 20 gives 40, and
        /// page 1 gives 0.
        /// </summary>
        public int GetRow()
        {
            return (page - 1) * page_size;
        }
    }

    [Serializable]
    public class iSearchData<T> where T : class, new()
    {
        public iSearchData()
        {
            page_info = new iPageInfo();
            list = new List<T>();
        }
        public iPageInfo page_info { get; set; }
        public List<T> list { get; set; }
    }

    public class iPageInfo
    {

        /// <summary>
        /// These assignments run after the property initializers, so page starts at 1, not 0.
        /// </summary>
        public iPageInfo()
        {
            page = 1;
            page_size = 0;
        }
        public int page { get; set; } = 0;
        public int page_size { get; set; } = 0;
        public int total_number { get; set; } = 0;
        public int total_page
        {
            get
            {
                // A page size of zero, which is the default, is reported as one page.
                if (page_size <= 0)
                {
                    return 1;
                }
                // Ceiling division: 45 items at size 20 give 44/20+1 = 3 pages, and 0 items give
                // -1/20+1 = 1, since integer division truncates toward zero.
                return Convert.ToInt32((total_number - 1) / page_size) + 1;
            }

        }

    }
}
