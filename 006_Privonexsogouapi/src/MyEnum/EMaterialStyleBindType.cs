namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 素材样式绑定级别
    /// </summary>
    public enum EMaterialStyleBindType
    {
        /// <summary>
        /// 账户级
        /// </summary>
        Account = 1,
        /// <summary>
        /// 推广计划
        /// </summary>
        Plan = 2,
        /// <summary>
        /// 推广组
        /// </summary>
        Group =3,
    }
}
