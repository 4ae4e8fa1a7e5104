/*
 * Statistics scope levels numbered 0 to 3, from account down to keyword.
 */
namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// ewsstat统计范围
    /// </summary>
    public enum EStatRange
    {
        Account = 0,
        Plan = 1,
        Group = 2,
        Keyword = 3
    }
}
