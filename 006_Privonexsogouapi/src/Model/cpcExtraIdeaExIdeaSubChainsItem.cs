namespace Privonex.sogouapi.Model
{
    public class cpcExtraIdeaExIdeaSubChainsItem
    {
        /// <summary>
        /// 子链id。
        /// </summary>
        public long? exIdeaSubChainId { get; set; }

        /// <summary>
        /// Id of the creative this sub-link belongs to.
        /// </summary>
        public long? cpcExtraIdeaId { get; set; }

        /// <summary>
        /// 子链名称。
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 子链URL。
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// 排序（排序后的位置）
        /// </summary>
        public int rank { get; set; }
    }
}
