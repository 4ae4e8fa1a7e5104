using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// 图片成片音乐申请库返回对象
    /// </summary>
    public class ToolsPicToVideoMusicGetRsp
    {
        /// <summary>
        /// 审核状态
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 音乐集合
        /// </summary>
        public Dictionary<string, Dictionary<string, MusicInfo>> musics { get; set; }
    }

    /// <summary>
    /// 音乐信息
    /// </summary>
    public class MusicInfo
    {
        /// <summary>
        /// 路径
        /// </summary>
        public string path { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }
    }
}
