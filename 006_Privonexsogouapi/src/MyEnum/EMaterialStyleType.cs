namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 素材样式类型
    /// </summary>
    public enum EMaterialStyleType
    {
        /// <summary>
        /// 标题下方通栏短二级链接样式齐平两列（商务）
        /// </summary>
        ShortSubChainCom = 7,
        /// <summary>
        /// 标题下方通栏长二级链接样式齐平两列（商务）
        /// </summary>
        LongSubChainCom = 8,
        /// <summary>
        /// 图文单元展现样式——单图
        /// </summary>
        SinglePic = 9,
        /// <summary>
        /// 标题下方短二级链接样式两列
        /// </summary>
        ShortSubChain = 11,
        /// <summary>
        /// 标题下方长二级链接样式齐平两列
        /// </summary>
        LongSubChain = 37,
    }
}
