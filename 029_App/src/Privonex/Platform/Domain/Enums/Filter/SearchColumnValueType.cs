namespace Privonex.Platform.Domain.Enums.Filter
{
    /// <summary>
    /// 筛选列的值类型。
    /// </summary>
    public enum SearchColumnValueType
    {
    }
}
