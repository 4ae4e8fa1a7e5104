namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 查询操作记录的层级
    /// </summary>
    public enum EOptRangeLevel
    {
        //账户
        Account = 1,
        //推广计划
        Plan = 2,
        //推广组
        Group = 3,
        //关键词
        Keyword = 4,
        //创意
        Idea = 5
    }
}
