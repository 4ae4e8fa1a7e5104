using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    //图片组资源
    public class GroupImageAssembly
    {
        /// <summary>
        /// image 组素材名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 组图类型如下：
        /// - swipe: 支持左右滑动
        /// - horizontal_carousel: 横版轮播，自动轮播
        /// - vertical_carousel: 竖版轮播，自动轮播
        /// - horizontal: 横版排列
        /// - vertical: 竖版排列
        /// </summary>
        public string group_type { get; set; }

        /// <summary>
        /// 是否自动播放，0 否 | 1 是
        /// </summary>
        public int? auto_play { get; set; }

        /// <summary>
        /// 组内容列表
        /// </summary>
        public List<GroupContent> group_content { get; set; }

        /// <summary>
        /// x 坐标
        /// </summary>
        public float? x { get; set; }

        /// <summary>
        /// y 坐标
        /// </summary>
        public float? y { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public float? width { get; set; }

        /// <summary>
        /// height 高度
        /// </summary>
        public float? height { get; set; }

        /// <summary>
        /// 浮层， all
        /// </summary>
        public string @float { get; set; }
    }
    //内容
    public class GroupContent
    {
        /// <summary>
        /// image 素材地址
        /// </summary>
        public string image_url { get; set; }

        /// <summary>
        /// |指定 image 素材唯一标识
        /// </summary>
        public string ic_id { get; set; }

        /// <summary>
        /// 链接
        /// </summary>
        public List<Link> link { get; set; }

        /// <summary>
        /// 备注，如：第1张
        /// </summary>
        public string tag { get; set; }
    }
}
