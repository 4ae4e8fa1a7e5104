using Pro.Common;

namespace SortModes
{
    /// <summary>
    /// 报表列表排序
    /// </summary>
    internal enum SortOrder
    {
        /// <summary>
        /// 正序排列
        /// </summary>
        [AttachBinderData("正序排列")]
        Ascending = 0,
        /// <summary>
        /// 倒序排列
        /// </summary>
        [AttachBinderData("倒序排列")]
        Desc = 1
    }
}
