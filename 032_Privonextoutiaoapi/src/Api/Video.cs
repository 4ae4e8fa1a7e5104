using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    //视频资源
    public class VideoAssembly
    {
        /// <summary>
        /// video 素材名称，通用字段
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// local_source来自视频创作会公共素材库，素材唯一标识ID
        /// </summary>
        public List<LocalSource> local_source { get; set; }

        /// <summary>
        /// online_source代表视频创作约定的资源，是视频公共素材表里记录的原始视频信息
        /// </summary>
        public List<OnlineSource> online_source { get; set; }

        /// <summary>
        /// video x 坐标，目前不支持传小数
        /// </summary>
        public double x { get; set; }

        /// <summary>
        /// video y 坐标，目前不支持传小数
        /// </summary>
        public double y { get; set; }

        /// <summary>
        /// video width 宽度
        /// </summary>
        public double width { get; set; }

        /// <summary>
        /// video height 高度
        /// </summary>
        public double height { get; set; }

        /// <summary>
        /// 浮层， all
        /// </summary>
        public string @float { get; set; }
    }

    /// <summary>
    /// Each entry wraps one origin_url for the video file; the resource centre's CDN address is
    /// returned there when one is configured.
    /// </summary>
    public class OnlineSource
    {
        /// <summary>
        /// 视频文件地址，资源中心如果设置了CDN地址则返回资源中心CDN地址
        /// </summary>
        public string origin_url { get; set; }
    }

    /// <summary>
    /// Identifies a video from the shared material library by vid, with poster linking to the
    /// video's first frame.
    /// </summary>
    public class LocalSource
    {
        /// <summary>
        /// 视频 Vid
        /// </summary>
        public string vid { get; set; }

        /// <summary>
        /// 视频第一帧图片链接
        /// </summary>
        public string poster { get; set; }
    }
}
