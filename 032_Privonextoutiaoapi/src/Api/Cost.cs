namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// Spend bounds. Unset bounds stay 0, because long cannot be null.
    /// </summary>
    public class Cost
    {
        /// <summary>
        /// 本次查询消耗下限。【策略决定】适用于消耗滤选。
        /// </summary>
        public long min { get; set; }
        /// <summary>
        /// 本次查询消耗上限。【策略决定】适用于消耗滤选
        /// </summary>
        public long max { get; set; }

    }
}
