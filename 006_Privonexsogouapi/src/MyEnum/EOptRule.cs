namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 操作者类型
    /// </summary>
    public enum EOptRule
    {
        /// <summary>
        /// 全部
        /// </summary>
        AllRule = 0,
        /// <summary>
        /// 账户管理器
        /// </summary>
        AccountManager = 1,
        /// <summary>
        /// 客户端
        /// </summary>
        Customer = 2,
    }
}
