/*
 * Search request with text, order and 1-based paging, plus a generic wrapper pairing an iPageInfo
 * with a result list.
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
            this.page = 1;
            this.page_size = 0;
        }
        /// <summary>
        /// 搜索内容
        /// </summary>
        public string search { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public string order { get; set; }
        /// <summary>
        /// 页数
        /// </summary>
        public int page { get; set; }
        /// <summary>
        /// 每页数量
        /// </summary>
        public int page_size { get; set; }

        public int GetRow()
        {
            // Zero-based row offset, for example page 3 with page_size 20 gives (3-1)*20 = 40; the
            // default page_size 0 always yields 0, and a page below 1 gives a negative offset.
            return (this.page - 1) * this.page_size;
        }
    }
    [Serializable]
    public class iSearchData<T> where T : class, new()
    {
        public iSearchData()
        {
            // Both members start non-null, so a fresh instance has a page_info object and an empty
            // list.
            this.page_info = new iPageInfo();
            this.list = new List<T>();
        }
        public iPageInfo page_info { get; set; }

        public List<T> list { get; set; }
    }
}
