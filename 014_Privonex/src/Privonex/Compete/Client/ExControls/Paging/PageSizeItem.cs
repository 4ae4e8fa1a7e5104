using System.Collections.Generic;

namespace Privonex.Compete.Client.ExControls.Paging
{
    /// <summary>
    /// 每页条数选项
    /// </summary>
    public class PageSizeItem
    {
        /// <summary>显示名</summary>
        public string name { get; set; }
        /// <summary>每页条数</summary>
        public int number { get; set; }

        /// <summary>
        /// 可选的每页条数
        /// </summary>
        public static List<PageSizeItem> PageCountInfoList = new List<PageSizeItem>()
        {
            new PageSizeItem() { name = "100条/页", number = 100 },
            new PageSizeItem() { name = "200条/页", number = 200 },
            new PageSizeItem() { name = "500条/页", number = 500 },
        };
    }
}
