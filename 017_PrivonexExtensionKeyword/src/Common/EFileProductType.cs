namespace Privonex.ExtensionKeyword.Common
{
    /// <summary>
    /// 文件的产品类型
    /// </summary>
    public enum EFileProductType
    {
        /// <summary>
        /// 关键词
        /// </summary>
        PExtensionKeyword = 100,
        /// <summary>
        /// 创意
        /// </summary>
        PExtensionIdea = 101
    }
}
