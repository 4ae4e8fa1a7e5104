namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum EOperator
    {
        /// <summary>
        /// Values run 1 to 12 in groups of three per level: add, delete, then modify, for plan,
        /// group, keyword and idea in that order.
        /// </summary>
        AddPlan = 1,//添加推广计划
        DeletePlan = 2,//删除推广计划
        PlanPropertyModified = 3,//修改推广计划属性
        AddGroup = 4,//添加推广组
        DeleteGroup = 5,//删除推广组
        GroupPropertyModified = 6,//修改推广组属性   
        AddKeyword = 7,//添加关键词
        DeleteKeyword = 8,//删除关键词
        KeywordPropertyModified = 9,//修改关键词属性
        AddIdea = 10,//添加创意
        DeleteIdea = 11,//删除创意
        IdeaPropertyModified = 12 //修改创意属性
    }
}
