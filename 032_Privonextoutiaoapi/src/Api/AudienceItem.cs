using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// 受众
    /// </summary>
    public class AudienceItem
    {
        /// <summary>
        /// 大搜：落地页价格，支持设置多个价格，非必需。仅支持元整数取值
        /// /返回体中，该字段为必须字段。
        /// 取值范围：[0,32767]
        /// </summary>
        public List<double> launch_price { get; set; }

        /// <summary>
        /// 人群行为类型取值范围：
        /// INSTEREST_CATEGORY：关键词包
        /// 该字段为貌似不必需字段。响应体为必须字段。
        /// 大搜支持类型：INSTEREST_CATEGORY、CUSTOM、CORE、RETARGETING、PEAK_PLATFORM
        /// </summary>
        public string interest_action_mode { get; set; }

        /// <summary>
        /// 行为场景：
        /// SEARCH_RESULT：搜索结果
        /// 非必需。响应体为必须字段。
        /// </summary>
        public List<string> action_scene { get; set; }

        /// <summary>
        /// 行为天数：
        /// 7:最近7天
        /// 15：最近15天
        /// 30：最近30天
        /// 90：最近90天
        /// 180：最近180天
        /// 非必需。响应体为必须字段。
        /// 注意：如果interest_action_mode为“定向投放”，该字段必传。如果interest_action_mode为“核心用户”或“智能放量”，请忽略该字段。
        /// </summary>
        public int? action_days { get; set; }

        /// <summary>
        /// 行为分类，约100类别，关键词分类，非必需。响应体为必须字段。
        /// </summary>
        public List<int> action_categories { get; set; }

        /// <summary>
        /// 行为关键词标签，敏捷、搜索广告推广组复用该字段，非必需。响应体为必须字段。
        /// </summary>
        public List<long> action_words { get; set; }

        /// <summary>
        /// 兴趣分类，约14类别，非必需
        /// </summary>
        public List<int> interest_categories { get; set; }

        /// <summary>
        /// 兴趣关键词标签，敏捷、搜索广告推广组复用该字段，非必需
        /// </summary>
        public List<long> interest_words { get; set; }

        /// <summary>
        /// 地域定向，非必需。响应体为必须字段。
        /// </summary>
        public List<GeoLocationItem> geolocation { get; set; }

        /// <summary>
        /// 拥有抖音粉丝群体定向开关
        /// 1：开启。0：关闭
        /// </summary>
        public List<long> aweme_fans_numbers { get; set; }

        /// <summary>
        /// 异常账户过滤开关
        /// 1：开启 0：关闭
        /// </summary>
        public int? filter_aweme_abnormal_active { get; set; }

        /// <summary>
        /// 关联抖音号开关
        /// 1：开启 0：关闭
        /// </summary>
        public int? filter_aweme_fans_count { get; set; }

        /// <summary>
        /// 推送于我粉丝的抖音号开关
        /// 1：开启 0：关闭
        /// </summary>
        public int? filter_own_aweme_fans { get; set; }

        /// <summary>
        /// 自定义关联抖音号个数（仅在关闭拥有抖音粉丝群体定向和推送于我粉丝的抖音号开关时可用）
        /// </summary>
        public int? own_aweme_number { get; set; }

        /// <summary>
        /// 定向标签，大搜：二级行业标签人群；
        /// 非必需。响应体为必须字段。
        /// 返回体类型int64。
        /// </summary>
        public List<long> retargeting_tags_include { get; set; }

        /// <summary>
        /// 排除标签，大搜：二级行业标签人群；
        /// 非必需。响应体为必须字段。
        /// </summary>
        public List<long> retargeting_tags_exclude { get; set; }

        /// <summary>
        /// 定向性别，非必需。
        /// 取值范围：
        /// MALE：男性；
        /// FEMALE：女性；
        /// 响应体为必须字段
        /// </summary>
        public string gender { get; set; }

        /// <summary>
        /// 定向年龄，非必需。
        /// 取值范围：
        /// AGE_BETWEEN_18_13：18-23岁
        /// AGE_BETWEEN_24_30：24-30岁；
        /// AGE_BETWEEN_31_40：31-40岁；
        /// AGE_BETWEEN_41_49：41-49岁；
        /// AGE_ABOVE_50：50+；
        /// 响应体为必须字段
        /// </summary>
        public List<string> age { get; set; }

        /// <summary>
        /// Android操作系统版本（安卓用户）
        /// 取值范围：ANDROID_4：4.0以前；ANDROID_4.1：4.1；ANDROID_4.2：4.2；ANDROID_4.3：4.3；ANDROID_4.4：4.4；ANDROID_5：5.0；
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public string android_osv { get; set; }

        /// <summary>
        /// IOS操作系统版本
        /// 取值范围：IOS_9以下、IOS_9.0、IOS_9.1、IOS_9.2、IOS_9.3、IOS_10.0、IOS_10.1、IOS_10.2、IOS_10.3、IOS_11.0、IOS_11.1、IOS_11.2、IOS_11.3、IOS_11.4、IOS_12.0及以上。
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public string ios_osv { get; set; }

        /// <summary>
        /// 网络类型
        /// 类型：字符串数组
        /// 取值范围：["WIFI", "2G","3G","4G","5G"]
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<string> ac { get; set; }

        /// <summary>
        /// 手机品牌
        /// 类型：字符串数组
        /// 取值范围：从APP/推广组获取
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<string> device_brand { get; set; }

        /// <summary>
        /// 投放媒体
        /// 类型：字符串数组
        /// 取值范围：字符串
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<string> article_category { get; set; }

        /// <summary>
        /// 操作系统
        /// 类型：字符串数组
        /// 取值范围：ANDROID、IOS
        /// 默认全部
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<string> platform { get; set; }

        /// <summary>
        /// 运营商
        /// 类型：字符串数组
        /// 取值范围：["不限", "中国移动", "中国联通", "中国电信"]
        /// 大搜支持类型：lte
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<string> carrier { get; set; }

        /// <summary>
        /// 标签包id
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<long> ad_tag { get; set; }

        /// <summary>
        /// 激活条件
        /// 类型：字符串数组
        /// 大搜支持类型：LAUNCH、EFFECTIVE_LAUNCH，当前取值只能是EFFECTIVE_LAUNCH
        /// 取值范围：
        /// LAUNCH:激活
        /// EFFECTIVE_LAUNCH：在该投放计划下回传的有效激活时适用
        /// 注意：当前取值只能是EFFECTIVE_LAUNCH。
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<string> activate_type { get; set; }

        /// <summary>
        /// 兴趣标签包，大搜：二级行业标签人群；
        /// 返回体类型long
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<long> interest_tags { get; set; }

        /// <summary>
        /// 定向方式
        /// 取值范围：
        /// WHOLE_CITY：全城定向
        /// CHOOSE_DISTRICTS：区县商圈定向
        /// COMMERCIAL_DISTRICT：按商圈定向
        /// MAP：按地图定向
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public string location_type { get; set; }

        /// <summary>
        /// 区县，非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public string district { get; set; }

        /// <summary>
        /// 投放位置 城市id列表
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<long> city { get; set; }

        /// <summary>
        /// 商圈id列表
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<long> business_ids { get; set; }

        /// <summary>
        /// app互动行为
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public string app_behavior_target { get; set; }

        /// <summary>
        /// app分类
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<long> app_category { get; set; }

        /// <summary>
        /// App ID
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<long> app_ids { get; set; }

        /// <summary>
        /// 是否开启
        /// 类型：Int 非必须。dpa定向开关（列表页广告触发：首页推荐；搜索结果页触发：相关推荐；活动面板触发：底部直投图片卡片广告弹窗）
        /// 取值范围：1：开启 2：关闭（默认）
        /// 大搜支持类型：2
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public int? dpa_local_audience { get; set; }

        /// <summary>
        ///  对搜索词的触发意图
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<IncludeCustomActionsItem> include_custom_actions { get; set; }

        /// <summary>
        /// 排除搜索词
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<IncludeCustomActionsItem> exclude_custom_actions { get; set; }

        /// <summary>
        /// 用户意图优先级类型
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public string superior_popularity_type { get; set; }

        /// <summary>
        /// 流量包
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<long> flow_package { get; set; }

        /// <summary>
        /// 排除流量包
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<long> exclude_flow_package { get; set; }

        /// <summary>
        /// 机型
        /// 类型：字符串数组
        /// 取值范围：phone（手机）pad（平板 | 不支持火山引擎端买量账户）。 
        /// 返回体中的取值范围仍然为PHONE、PAD
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<string> device_type { get; set; }

        /// <summary>
        /// 自动扩量：
        /// 0：关闭
        /// 1：开启
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public int? auto_extend_enabled { get; set; }

        /// <summary>
        /// 智能放量已选类型
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<int> auto_extend_targets { get; set; }

        /// <summary>
        /// 拥有抖音粉丝群体定向--【抖音定向账户】
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<long> aweme_fan_accounts { get; set; }

        /// <summary>
        /// 拥有抖音粉丝群体定向--【抖音定向用户行为】
        /// 非必须字段，响应体为非必须字段，若要使用则判断有该属性值则进行赋值
        /// </summary>
        public List<string> aweme_fan_behaviors { get; set; }
    }
}
