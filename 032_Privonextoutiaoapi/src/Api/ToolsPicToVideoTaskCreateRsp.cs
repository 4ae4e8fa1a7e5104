namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// 图片成片接口返回对象
    /// </summary>
    public class ToolsPicToVideoTaskCreateRsp
    {
        /// <summary>
        /// 视频ID
        /// </summary>
        public string video_id { get; set; }
    }
}
