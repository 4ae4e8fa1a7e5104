namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 匹配方式，多个值以 | 分割
    /// </summary>
    public enum EMatchType
    {
        /// <summary>
        /// 不使用匹配方式过滤
        /// </summary>
        none = 3,
        /// <summary>
        /// Values are not in declaration order. none is 3 and 3 is skipped between 2 and 4, so
        /// never rely on the order of the members.
        /// </summary>
        exact = 0,
        phrase = 1,
        mathtype_groupcore = 2,
        mathtype_groupexact = 4,
        mathtype_groupsynonymous = 5
    }
}
