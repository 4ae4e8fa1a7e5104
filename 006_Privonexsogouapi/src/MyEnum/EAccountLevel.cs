namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 账户等级
    /// </summary>
    public enum EAccountLevel
    {
        /// <summary>
        /// 四星账户
        /// </summary>
        FourStarts = 1,
        /// <summary>
        /// 三星账户
        /// </summary>
        ThreeStarts = 2,
        /// <summary>
        /// 二星账户
        /// </summary>
        TwoStarts = 3,
        /// <summary>
        /// 一星账户
        /// </summary>
        OneStart = 4,
        /// <summary>
        /// 未生效
        /// </summary>
        NotEffective = 5,
    }
}
