/*
 * Holds the search and paging parameters for a query: search text, match type, an ordering string,
 * a 1-based page number and a page size. GetRow turns page and page_size into a zero-based
 * starting row.
 */
using Privonex.MainSDK.V2.MyEnums;
using System;

namespace Privonex.MainSDK.V2.MyModels
{
    [Serializable]
    public class dsSearch
    {
        private string searchText;
        /// <summary>
        /// 搜索词（id、name、code）
        /// </summary>
        public string search { get => searchText; set => searchText = value; }
        private EGroupMatchType matchType;
        public EGroupMatchType match { get => matchType; set => matchType = value; }
        private string orderBy;
        public string order { get => orderBy; set => orderBy = value; }
        private int pageIndex;
        public int page { get => pageIndex; set => pageIndex = value; }
        private int pageSize;
        public int page_size { get => pageSize; set => pageSize = value; }
        /// <summary>
        /// The defaults are empty search text, Fuzzy matching, page 1 and 10 rows per page.
        /// </summary>
        public dsSearch()
        {
            this.search = string.Empty;
            this.match = EGroupMatchType.Fuzzy;
            this.page = 1;
            this.page_size = 10;
        }
        /// <summary>
        /// 获取开始行
        /// </summary>
        /// <returns></returns>
        public int GetRow()
        {
            // 页码必须大于0
            if (this.page <= 0)
            {
                // A page of zero or below starts at row 0, the same as page 1.
                return 0;
            }
            // For example, page 3 with page_size 10 gives (3 - 1) * 10 = 20.
            return (this.page - 1) * this.page_size;
        }
    }
}
