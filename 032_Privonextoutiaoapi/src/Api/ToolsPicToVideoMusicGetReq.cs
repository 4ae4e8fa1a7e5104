namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// 图片成片音乐申请库请求对象
    /// </summary>
    public class ToolsPicToVideoMusicGetReq
    {
        /// <summary>
        /// 广告主ID
        /// </summary>
        public long advertiser_id { get; set; }
    }
}
