namespace Privonex.AccountWarning.Client.CustomControl.SelectFilterChange
{
    /// <summary>
    /// 分页按钮的内容
    /// </summary>
    public class SelectFilterChange
    {
        public static class SelectFilterState
        {
            /// <summary>
            /// 省略号按钮（不对应页码）
            /// </summary>
            public const string Dotted = "…";
        }
    }
}
