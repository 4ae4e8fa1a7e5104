namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 预算办公时间标记
    /// </summary>
    public enum EBudgetOfficeTimeFlag
    {
        /// <summary>
        /// 仅线下
        /// </summary>
        Offline = 0,
        /// <summary>
        /// 仅线上
        /// </summary>
        Online = 2
    }
}
