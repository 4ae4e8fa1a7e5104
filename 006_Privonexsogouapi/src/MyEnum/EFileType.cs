namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 报告文件类型
    /// </summary>
    public enum EFileType
    {
        /// <summary>
        /// 账户
        /// </summary>
        Account,
        /// <summary>
        /// 计划
        /// </summary>
        Plan,
        /// <summary>
        /// 组
        /// </summary>
        Group,
        /// <summary>
        /// 宝贝/推广创意
        /// </summary>
        Idea = 4,
        /// <summary>
        /// 关键词
        /// </summary>
        Keyword = 10,
    }
}
