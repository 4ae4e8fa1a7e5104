namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// Dimension values of one report row. There are no JsonProperty attributes, so each property
    /// name must match its JSON key exactly, spelling included. Renaming a property silently leaves
    /// it unfilled instead of raising an error. The ID fields are long, not int, to hold large
    /// platform IDs. When a key is missing from the response, those IDs read 0 rather than null, so
    /// 0 cannot be told apart from "not returned". Text fields such as names, region, gender, age
    /// and network type are null when absent. They may also come back as an empty string; the
    /// network type lists "" among its values. Check for both before grouping or joining rows on
    /// them.
    /// </summary>
    public class Dimensions
    {
        /// <summary>
        /// 统计日期
        /// </summary>
        public string stat_datetime { get; set; }
        /// <summary>
        /// 广告主 ID（2023-02-15）新增属性
        /// </summary>
        public string advertiser_id { get; set; }
        /// <summary>
        /// 推广计划名称（2023-02-15）新增属性
        /// </summary>
        public string campaign_name { get; set; }
        /// <summary>
        /// 推广计划 ID
        /// </summary>
        public long campaigin_id { get; set; }
        /// <summary>
        /// 推广计划 ID（与 JSON 键 campaign_id 对应，写入 campaigin_id）
        /// </summary>
        public long campaign_id { set { campaigin_id = value; } }
        /// <summary>
        /// 广告名称
        /// </summary>
        public string ad_name { get; set; }
        /// <summary>
        /// 广告 ID
        /// </summary>
        public long ad_id { get; set; }
        /// <summary>
        /// 创意 ID（2023-02-15）新增属性
        /// </summary>
        public long creative_id { get; set; }
        /// <summary>
        /// 出价词 （2023-02-15）新增属性
        /// </summary>
        public string bidword { get; set; }
        /// <summary>
        /// 出价词 ID （2023-02-15）新增属性
        /// </summary>
        public long bidword_id { get; set; }
        /// <summary>
        /// 搜索词
        /// </summary>
        public string query { get; set; }
        /// <summary>
        /// 投放方式
        /// </summary>
        public string pricing { get; set; }
        /// <summary>
        /// 图片/视频
        /// </summary>
        public string image_mode { get; set; }
        /// <summary>
        /// 广告位
        /// </summary>
        public string inventory { get; set; }
        /// <summary>
        /// 投放类型（2023-02-15）新增属性
        /// </summary>
        public string campaign_type { get; set; }
        /// <summary>
        /// 素材类型（2023-02-15）新增属性
        /// </summary>
        public string creative_material_mode { get; set; }
        /// <summary>
        /// （2023-02-15）新增属性
        /// </summary>
        public string external_action { get; set; }
        /// <summary>
        /// 落地页跳转方式（2023-02-15）新增属性
        /// </summary>
        public string landing_type { get; set; }
        /// <summary>
        /// 优化目标（2023-02-15）新增属性
        /// </summary>
        public string pricing_category { get; set; }
        /// <summary>
        /// 省份（2023-02-15）新增属性
        /// </summary>
        public string province_name { get; set; }
        /// <summary>
        /// 城市（2023-02-15）新增属性
        /// </summary>
        public string city_name { get; set; }
        /// <summary>
        /// 性别（2023-02-15）新增属性
        /// </summary>
        public string gender { get; set; }
        /// <summary>
        /// 年龄（2023-02-15）新增属性
        /// </summary>
        public string age { get; set; }
        /// <summary>
        /// 终端平台（2023-02-15）新增属性
        /// </summary>
        public string platform { get; set; }
        /// <summary>
        /// 终端网络（2023-02-15）（枚举值：WIFI, NET_2G, NET_3G, NET_4G, NET_5G, "" ）
        /// </summary>
        public string ac { get; set; }
        /// <summary>
        /// 人群标签（2023-02-15）新增属性
        /// </summary>
        public string ad_tag { get; set; }
        /// <summary>
        /// 兴趣标签（2023-02-15）新增属性
        /// </summary>
        public string interest_tag { get; set; }

    }
}
