/*
 * Two report granularity levels, explicitly numbered 1 and 2.
 */
namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 报告粒度级别
    /// </summary>
    public enum ELevelOfDetails
    {
        WholeOrAccount = 1,
        SublinkOrPlan = 2
    }
}
