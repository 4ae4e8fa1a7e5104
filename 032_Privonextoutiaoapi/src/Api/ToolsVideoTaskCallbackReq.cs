namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// 视频生成结果回调
    /// </summary>
    public class ToolsVideoTaskCallbackReq
    {
        /// <summary>
        /// 视频模板类型
        /// </summary>
        public string template_category { get; set; }

        /// <summary>
        /// 模板ID
        /// </summary>
        public string template_id { get; set; }

        /// <summary>
        /// 成片物料uri
        /// </summary>
        public string video_uri { get; set; }

        /// <summary>
        /// 0表示视频生成成功，其他错误码表示处理失败或异常
        /// </summary>
        public long errcode { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string errmsg { get; set; }

        /// <summary>
        /// 视频信息
        /// </summary>
        public VideoDetail video_detail { get; set; }
    }

    /// <summary>
    /// Video metadata carried by the generation callback. The lowercase property names match the
    /// JSON keys, so renaming a property stops it from binding. thumb_height is a string while
    /// thumb_width is a long, so a caller that compares the two has to parse the height first.
    /// Check errcode on the enclosing callback for zero before relying on these values.
    /// </summary>
    public class VideoDetail
    {
        /// <summary>
        /// 视频ID
        /// </summary>
        public string video_id { get; set; }
        /// <summary>
        /// 视频宽
        /// </summary>
        public long width { get; set; }
        /// <summary>
        /// 视频高
        /// </summary>
        public long height { get; set; }
        /// <summary>
        /// 视频图片封面地址
        /// </summary>
        public string img_url { get; set; }
        /// <summary>
        /// 时长
        /// </summary>
        public long duration { get; set; }
        /// <summary>
        /// 视频md5校验值
        /// </summary>
        public string file_md5 { get; set; }
        /// <summary>
        /// 视频封面uri
        /// </summary>
        public string thumb_uri { get; set; }
        /// <summary>
        /// 视频封面宽
        /// </summary>
        public long thumb_width { get; set; }
        /// <summary>
        /// 视频封面高
        /// </summary>
        public string thumb_height { get; set; }
        /// <summary>
        /// 视频封面
        /// </summary>
        public string img { get; set; }
    }
}
