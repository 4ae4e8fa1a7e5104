/*
 * Summary units per record; the values skip 2, so MonthReport is 3.
 */
namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 一条分页记录汇总或平均展现的单位
    /// </summary>
    public enum ESumType
    {
        DayReport = 0,
        WeekReport = 1,
        MonthReport = 3
    }
}
