using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    //图片资源
    public class ImageAssembly
    {
        /// <summary>
        /// image 素材名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// image 素材地址
        /// </summary>
        public string image_url { get; set; }

        /// <summary>
        /// |指定 image 素材唯一标识
        /// </summary>
        public string ic_id { get; set; }

        /// <summary>
        /// 链接类型
        /// </summary>
        public List<Link> link { get; set; }

        /// <summary>
        /// 圆角
        /// </summary>
        public float? border_radius { get; set; }

        /// <summary>
        /// |图片是否为封面
        /// </summary>
        public int? is_cover { get; set; }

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
    //链接
    public class Link
    {
        /// <summary>
        /// url链接地址
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// scheme 协议
        /// </summary>
        public string scheme { get; set; }

        /// <summary>
        /// 快应用 id
        /// </summary>

        public string quick_app { get; set; }

        /// <summary>
        /// 链接类型
        /// </summary>
        public string link_type { get; set; }
    }
}
