namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// 查询图片成片生成状态请求对象
    /// </summary>
    public class ToolsPicToVideoStatusGetReq
    {
        /// <summary>
        /// 广告主ID
        /// </summary>
        public long advertiser_id { get; set; }

        /// <summary>
        /// 视频ID
        /// </summary>
        public string video_id { get; set; }
    }
}
