namespace Privonex.Ads
{
    /// <summary>
    /// 应答：头 + 已反序列化的内容
    /// </summary>
    public class ResutData
    {
        /// <summary>
        /// 头
        /// </summary>
        public ResutHeader Header { get; set; }
        /// <summary>
        /// 内容（ResAd 或 List&lt;ResAd&gt;）
        /// </summary>
        public object Body { get; set; }
    }
}
