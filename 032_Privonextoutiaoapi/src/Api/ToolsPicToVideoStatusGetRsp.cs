namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// 查询图片成片生成状态返回对象
    /// </summary>
    public class ToolsPicToVideoStatusGetRsp
    {
        /// <summary>
        /// 图片成片视频生成状态
        /// </summary>
        public string status { get; set; }
    }
}
