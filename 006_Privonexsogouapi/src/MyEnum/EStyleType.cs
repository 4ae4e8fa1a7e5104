namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 推广组物料模式
    /// </summary>
    public enum EStyleType
    {
        #region 短期无需验证
        /// <summary>
        /// 图文模式
        /// </summary>
        AllStyle = 0,
        /// <summary>
        /// 商品轮播
        /// </summary>
        GoodsRoundExhibitionStyle = 1,
        /// <summary>
        /// 组合组物料
        /// </summary>
        GroupPolymerizationReport = 2,
        /// <summary>
        /// 单品直投
        /// </summary>
        SingleProductDirect = 3
        #endregion

    }
}
