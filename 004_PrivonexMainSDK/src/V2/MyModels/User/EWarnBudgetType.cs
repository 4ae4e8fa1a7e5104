/*
 * Budget kinds for warnings. NoLimit is 0, the value a field holds when unset.
 */
namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 预算类型
    /// </summary>
    public enum EWarnBudgetType
    {
        NoLimit = 0,
        DayBudget = 1,
        WeekBudget = 2        
    }
}
