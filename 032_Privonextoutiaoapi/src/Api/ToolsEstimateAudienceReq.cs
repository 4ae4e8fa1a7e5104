using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// Request body for estimating audience reach. Property names are snake_case because they are
    /// serialized as-is to the wire field names, so renaming a property changes the JSON key unless
    /// a JsonProperty attribute is added. Value-type fields such as advertiser_id always serialize,
    /// sending 0 when unset, while reference-type fields (strings, lists) are null by default.
    /// Whether nulls are emitted depends on the serializer settings used by the caller. The
    /// existing comments describe combination rules the server enforces, such as which retargeting
    /// tag kinds may be mixed and that location_type depends on district. This class does not check
    /// any of them, so an invalid mix is only rejected by the platform.
    /// </summary>
    public class ToolsEstimateAudienceReq
    {
        /// <summary>
        /// 广告账户id
        /// </summary>

        public long advertiser_id { get; set; }
        /// <summary>
        /// 定向包的标签类型，若定向类型为人群包，该字段值为"AUDIENCE"等。若定向类型为行为兴趣，该值为"INTEREST_ACTION"等。retargeting_type="AUDIENCE_KEY_ACTION" 人群关键行为，不需要传参数retargeting_tags  retargeting_tags=["AUDIENCE", "CUSTOM", "LOOKALIKE", "INTEREST_ACTION", "EXCLUDE","ACTION_CATEGORY”]
        /// </summary>

        public string retargeting_type { get; set; }
        /// <summary>
        /// **社交关系：当社交关系选择人群包后，人群包id需要传该字段**定向人群标签，具体内容从tools/target/retargeting/tags/get/接口获取：每个标签数组类型，代表了包含In/不包含Not In该类标签的人群(具体可参考接口3.1.4.1返回的tags_definition，里面有对retargeting_tags CUSTOM/LOOKALIKE类型的定义)对象内最大只允许同时设置自定义与相似类型、相似与排除类型，排除与自定义类型也视为非法情况。当且仅当retargeting_type=AUDIENCE/CUSTOM/LOOKALIKE/INTEREST_ACTION/EXCLUDE/ACTION_CATEGORY时传参
        /// </summary>

        public List<long> retargeting_tags { get; set; }
        /// <summary>
        /// 定向包id列表，已经创建过的行为兴趣定向包
        /// </summary>

        public List<long> retargeting_tags_include { get; set; }
        /// <summary>
        /// 需要排除的定向包id列表，已经创建过的行为兴趣定向包
        /// </summary>

        public List<long> retargeting_tags_exclude { get; set; }
        /// <summary>
        /// 性别类型，枚举值包括["GENDER_MALE","GENDER_FEMALE","0"] 。0表currentnotlimited，区分其他人群的具体情况如下（1）男+女：因为限制与不限制对应的TAPID数量是相同的，当这两者在人群包分析中做交集操作时,会有一些指标报错。（2）限制-不限制，同样也会有类似情况（3）限制-男+女，如果交集的维度一个有男或女的限制，另一个有性别不限制，则展示该人群包多个性别限制交叠后的结果。
        /// </summary>

        public string gender { get; set; }
        /// <summary>
        /// 年龄类型，枚举值格式为：加前缀AGE_BETWEEN_xx_xx，包含1829、3039、4049、5059、60120。这六个字符串，组合后逗号分隔。所选择的多个年龄段为或的关系。
        /// </summary>

        public List<string> age { get; set; }
        /// <summary>
        /// android操作系统版本，枚举值见 评估人群规模-支持的android系统版本
        /// </summary>

        public string android_osv { get; set; }
        /// <summary>
        /// ios操作系统版本，枚举值见 评估人群规模-支持的IOS系统版本
        /// </summary>

        public string ios_osv { get; set; }
        /// <summary>
        /// 运营商网络类型，枚举值如下
        /// </summary>

        public List<string> carrier { get; set; }
        /// <summary>
        /// 网络联通方式， list类型，枚举值见下方表格
        /// </summary>

        public List<string> ac { get; set; }
        /// <summary>
        /// 定向设备机型，助手"brand"关键字对应的机型
        /// </summary>

        public List<string> device_brand { get; set; }
        /// <summary>
        /// 文章类型
        /// </summary>

        public List<string> article_category { get; set; }
        /// <summary>
        /// 激活状态，“激活老用户”，即广告主投放过程中获取的激活用户
        /// </summary>

        public List<string> activate_type { get; set; }
        /// <summary>
        /// 平台（OS）
        /// </summary>

        public List<string> platform { get; set; }
        /// <summary>
        /// 用户常居城市
        /// </summary>

        public List<long> city { get; set; }
        /// <summary>
        /// 定向地域类型，枚举值包含：DISTRICT_COUNTY（县级）,DISTRICT_CITY（市级）,DISTRICT_BUSINESS_DISTRICT（市级下属地点）
        /// </summary>

        public List<string> district { get; set; }
        /// <summary>
        /// 定位-位置，表示存储商圈的唯一表示（取tools/target/business/信息 里面的ids）
        /// </summary>

        public List<long> business_ids { get; set; }
        /// <summary>
        /// district下包含DISTRICT_BUSINESS_DISTRICT（市级下属地点）时只能传"CERTAIN_POI"，其余情况可不传
        /// </summary>

        public string location_type { get; set; }
        /// <summary>
        /// 广告标签（已经创建过的广告标签）
        /// </summary>

        public List<long> ad_tag { get; set; }
        /// <summary>
        /// 兴趣匹配词（已经创建过的兴趣匹配词）
        /// </summary>

        public List<long> interest_tags { get; set; }
        /// <summary>
        /// APP行为，用户近期主要活跃类型，枚举值参考：https://open.oceanengine.com/doc-download-list?id=1718699002270727&version=2.0.0&appid=YOUR_APP_ID&Nonce=YOUR_NONCE&Signature=YOUR_SIGNATURE&Timestamp=YOUR_TIMESTAMP
        /// </summary>

        public string app_behavior_target { get; set; }
        /// <summary>
        /// 用户关注的app类型
        /// </summary>

        public List<long> app_category { get; set; }
        /// <summary>
        /// 用户关注的app类型，接口见：tools/app_category/get/
        /// </summary>

        public List<long> app_ids { get; set; }
        /// <summary>
        /// 优质人群，枚举值如下 SUPERIOR_POPULARITY_TYPE_HOT -优质-高热人群 SUPERIOR_POPULARITY_TYPE_LUXURY  优质-高消费能力
        /// </summary>

        public string superior_popularity_type { get; set; }
        /// <summary>
        /// 网络流量定向
        /// </summary>

        public List<long> flow_package { get; set; }
        /// <summary>
        /// 排除开发者分类
        /// - 社交关系：当社交关系选择人群包后，人群包id需要传该字段
        /// </summary>

        public List<long> exclude_flow_package { get; set; }
        /// <summary>
        /// 包含的该营销场景的自定义转化类型 transform "action_category": "4",  "include_custom_actions": [ "856" ],选择包含后 排除的设置为不生效
        /// </summary>

        public List<IncludeCustomActionsItem> include_custom_actions { get; set; }
        /// <summary>
        /// 排除包含的该营销场景的自定义转化类型 transform
        /// </summary>

        public List<IncludeCustomActionsItem> exclude_custom_actions { get; set; }
    }
}
