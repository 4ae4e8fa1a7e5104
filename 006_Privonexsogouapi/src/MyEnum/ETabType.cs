namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 层级
    /// </summary>
    public enum ETabType
    {
        /// <summary>
        /// All is 0, so an unset ETabType means All.
        /// </summary>
        All = 0, //全部
        Keyword = 1, //关键词
        Idea = 2 //创意
    }
}
