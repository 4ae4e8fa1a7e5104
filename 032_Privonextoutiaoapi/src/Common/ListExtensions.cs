using Privonex.toutiaoapi.helper;

namespace Privonex.toutiaoapi.Common
{
    /// <summary>
    /// 列表参数写进查询串：紧凑JSON（如 [1,2]、["A","B"]）
    /// </summary>
    internal static class ListExtensions
    {
        internal static string ConvertListToSring(this object list)
        {
            return JsonHelper.SerializeWithOut0(list);
        }
    }
}
