/*
 * Sort direction values, each tagged with a display label for binding.
 */
namespace App.Ordering
{
    /// <summary>
    /// 排序规则
    /// </summary>
    internal enum SortOrder
    {
        [Pro.Common.AttachBinderData("正序排列")]
        Asc = 0,

        [Pro.Common.AttachBinderData("倒序排列")]
        Desc
    }
}
