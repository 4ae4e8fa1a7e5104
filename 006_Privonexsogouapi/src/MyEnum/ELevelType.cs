namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 推广层级
    /// 层级参数，目前只对关键词、动态创意报告支持该参数
    /// </summary>
    public enum ELevelType
    {
        /// <summary>
        /// 返回推广计划层级数据
        /// </summary>
        LevelPlan = 3,
        /// <summary>
        /// 返回推广组层级数据
        /// </summary>
        LevelGroup = 5,
    }
}
