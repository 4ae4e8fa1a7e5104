namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 自动预警检查的检查类型
    /// </summary>
    public enum EWarnType
    {
        /// <summary>
        /// Codes are set by hand and are not in declared order: 106 comes before 104 and 105, so
        /// anything that relies on order must sort by value.
        /// </summary>
        None =0,
        /// <summary>
        /// 账户日预算，固定值，小于
        /// </summary>
        AccDayBudgetFixLesser = 100,
        /// <summary>
        /// 账户日预算，比例，小于
        /// </summary>
        AccDayBudgetPercentLesser = 101,
        /// <summary>
        /// 账户日预算，开销比例，小于
        /// </summary>
        AccDayBudgetCostLesser = 102,
        /// <summary>
        /// 余额
        /// </summary>
        AccBalanceLesser = 103,
        /// <summary>
        /// 账户，日消耗，大于等于
        /// </summary>
        AccDayCostGreaterEqual = 106,
        /// <summary>
        /// 账户，日展现，大于等于
        /// </summary>
        AccDayDisplayGreaterEqual = 104,
        /// <summary>
        /// 账户，日点击，大于等于
        /// </summary>
        AccDayClickGreaterEqual = 105,
        /// <summary>
        /// 账户有效；
        /// </summary>
        AccStatusValid=107
    }
}
