namespace Privonex.ExtensionKeyword.Client.Model
{
    /// <summary>
    /// 拓展关键词计划
    /// </summary>
    public class MExtensionKeywordAdItem
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 描述1
        /// </summary>
        public string Descript { get; set; }
        /// <summary>
        /// 描述2
        /// </summary>
        public string SubDescript { get; set; }
        /// <summary>
        /// 最好页面url
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsChecked { get; set; }
    }
}
