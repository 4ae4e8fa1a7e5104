/*
 * Defines two sort directions, ascending and descending, each tagged with Chinese label text.
 */
using Jw.Common;

namespace SortOrders
{
    /// <summary>
    /// 排序方式
    /// </summary>
    enum SortOrder
    {
        [AttachBinderData("正序排列")]
        Ascending = 0,

        [AttachBinderData("倒序排列")]
        Desc = 1,
    }
}
