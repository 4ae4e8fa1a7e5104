namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 创意图片设置入参
    /// </summary>
    public class cpcExtraIdeaExIdeaPicItem
    {
        /// <summary>
        /// 创意图片ID。
        /// </summary>
        public long? exIdeaPicId { get; set; }

        /// <summary>
        /// Id of the creative this picture belongs to.
        /// </summary>
        public long? cpcExtraIdeaId { get; set; }

        /// <summary>
        /// 上传图片地址。
        /// </summary>
        public string picUploadUrl { get; set; }

        /// <summary>
        /// 图片访问地址。
        /// </summary>
        public string picVisitUrl { get; set; }

        /// <summary>
        /// 图片字节数据。
        /// </summary>
        public byte[] picBytes { get; set; }
    }
}
