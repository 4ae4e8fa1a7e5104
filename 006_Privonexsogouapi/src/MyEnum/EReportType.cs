namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 统计类型
    /// </summary>
    public enum EReportType
    {
        /// <summary>
        /// Values 0 to 3 match EStatRange member for member, but they are separate types and need
        /// an explicit cast between them.
        /// </summary>
        AccountReport = 0, //账户
        PlanReport = 1, //推广计划
        GroupReport = 2, //推广组
        KeywordReport = 3 //关键词
    }
}
