namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 数据时间粒度
    /// </summary>
    public enum EUnitOfTime
    {
        /// <summary>
        /// 按天
        /// </summary>
        Daily = 1,
        /// <summary>
        /// 按周
        /// </summary>
        Weekly = 2,
        /// <summary>
        /// 按月
        /// </summary>
        MonthlyReport = 3,
        /// <summary>
        /// 按次数
        /// </summary>
        Times = 4,
        /// <summary>
        /// 按分钟
        /// </summary>
        MinuteReport = 5
    }
}
