namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 产品线
    /// </summary>
    public enum EProduct
    {
        #region 短期无需验证

        /// <summary>
        /// 全产品
        /// </summary>
        All = 0,
        /// <summary>
        /// 搜索通
        /// </summary>
        GeneralSearch = 1,
        /// <summary>
        /// 全系列世界之窗
        /// </summary>
        AllRivers = 2,
        /// <summary>
        /// 知识立方投放
        /// </summary>
        KnowledgeCube = 3,
        /// <summary>
        /// 老用户保留
        /// </summary>
        Retain = 4,
        /// <summary>
        /// 冉升阳光投放
        /// </summary>
        RisingSun = 5
        #endregion

    }
}
