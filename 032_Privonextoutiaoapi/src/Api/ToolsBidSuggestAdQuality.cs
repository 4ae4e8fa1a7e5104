using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    /// <summary> 
    /// 仅适用于：\工具\预算、出价辅助工具。通过预估优化目标转化路径上下一环节转化成本，加快投放短期成效和建议预算，辅助更快得到正确出价 
    /// </summary> 
    public class ToolsBidSuggestReq
    {
        /// <summary>
        /// 广告主ID
        /// </summary>
public long advertiser_id { get; set; }

        /// <summary>
        /// 竞价策略。参照广告API-广告状态与属性枚举值，仅支持以下枚举值：
        /// "0"：转化出价
        /// "2"：点击出价
        /// "5"：深度转化出价
        /// </summary>
public string pricing { get; set; }

        /// <summary>
        /// 计划ID，计划模型必填。建议传入，传入会根据计划的结算方式等进行数据指标拉取
        /// </summary>
public long? campaign_id { get; set; }

        /// <summary>
        /// 广告ID，广告模型必填。传入后会根据广告的投放情况等自动拉取最匹配的数据指标
        /// </summary>
public long? ad_id { get; set; }

        /// <summary>
        /// 出价方式。枚举值如下：
        /// "CUSTOMIZE"：手动出价
        /// "AUTO_LIMIT"：智能出价-限制平均成本
        /// "AUTO_KEEP"：智能出价-聚焦放量
        /// </summary>
public string bid_mode { get; set; }

        /// <summary>
        /// 预算方式。枚举值如下：
        /// "0"：日预算
        /// "1"：总预算
        /// </summary>
public string budget_mode { get; set; }

        /// <summary>
        /// 预算金额
        /// </summary>
public double? budget { get; set; }

        /// <summary>
        /// 投放时间类型。枚举值如下：
        /// "SCHEDULE_FROM_NOW"：立即开始投放，计划持续投放
        /// "SCHEDULE_START_END"：设置计划投放时间段，不传入时，默认按计划创建流程规则设置投放时间
        /// "SCHEDULE_CUSTOM_TIME_SLOT"：指定时段投放
        /// </summary>
public string schedule_type { get; set; }

        /// <summary>
        /// 流速控制，参照广告API-广告状态与属性枚举值，仅支持以下枚举值：
        /// "NORMAL"：标准投放
        /// "HIGHEST"：优先跑量
        /// </summary>
public string flow_control_mode { get; set; }

        /// <summary>
        /// 目标转化id
        /// </summary>
public long? convert_id { get; set; }

        /// <summary>
        /// 人群设定方式，枚举值如下：
        /// "SIMPLE"：标准人群
        /// "PRIVATE"：达人相似粉丝
        /// "CUSTOM"：定向添加
        /// "CUSTOM_ANCHOR"：自定义达人
        /// </summary>
public string retargeting_type { get; set; }

        /// <summary>
        /// 定向标签。retargeting_type为SIMPLE时使用，对应受众分类。可通过标准人群(用户-自定义人群-标准人群)查询标准人群标签ID、名称等，每一级分类含义如下：
        /// "0"：行为分类
        /// "1"：基础属性
        /// "2"：兴趣分类
        /// "3"：行业分类
        /// "5"：线索
        /// "6"：关系
        /// "10"：行为A
        /// "11"：行为B
        /// "12"：场景行为
        /// "13"：达人&品牌
        /// "14"：视频互动
        /// </summary>
public List<long> retargeting_tags { get; set; }

        /// <summary>
        /// 定向人群包，包含指定人群的系统包
        /// </summary>
public List<long> retargeting_tags_include { get; set; }

        /// <summary>
        /// 定向人群包，不包含指定人群的系统包
        /// </summary>
public List<long> retargeting_tags_exclude { get; set; }

        /// <summary>
        /// 投放性别。枚举值如下：
        /// "ALL"：不限
        /// "MALE"：男
        /// "FEMALE"：女
        /// </summary>
public string gender { get; set; }

        /// <summary>
        /// 投放年龄段，枚举值如下：
        /// "AGE_BETWEEN_18_23"：18至23岁
        /// "AGE_BETWEEN_24_30"：24至30岁
        /// "AGE_BETWEEN_31_40"：31至40岁
        /// "AGE_BETWEEN_41_49"：41至49岁
        /// "AGE_GT_50"：50岁及以上
        /// 不限年龄时无需传入age参数，指定age时请将您希望投放的年龄段都进行填写，年龄段参数允许多选，枚举值请从以上对应的年龄段投放枚举值选择
        /// </summary>
public List<string> age { get; set; }

        /// <summary>
        /// 安卓系统版本。为了提升投放效率，建议投放首选近两个版本
        /// SDK 16 Android 4.1
        /// SDK 17 Android 4.2
        /// SDK 18 Android 4.3
        /// SDK 19 Android 4.4
        /// SDK 21 Android 5.0
        /// SDK 22 Android 5.1
        /// SDK 23 Android 6.0
        /// SDK 24 Android 7.0
        /// SDK 25 Android 7.1
        /// SDK 26 Android 8.0
        /// SDK 27 Android 8.1
        /// SDK 28 Android 9.0
        /// SDK 29 Android 10.0
        /// SDK 30 Android 11.0
        /// SDK 31 Android 12.0
        /// SDK 32 Android 12.1
        /// SDK 33 Android 13.0
        /// </summary>
public string android_osv { get; set; }

        /// <summary>
        /// iOS系统版本，长度2位数字表示大版本（eg：同时选择8.1、8.2版本传入值为81，82），长度4位数字表示小版本（eg：仅选择8.1小版本，传入值为8199）。建议该定向设置为全部，实际投放以最新系统定向为主，为了充分挖掘您账户的投放潜力，建议您在迭代版本时尽快增加最新系统定向
        /// IOS 9 iOS 9.0
        /// IOS 10 iOS 10.0
        /// IOS 11 iOS 11.0
        /// IOS 12 iOS 12.0
        /// IOS 13 iOS 13.0
        /// IOS 14 iOS 14.0
        /// IOS 15 iOS 15.0
        /// IOS 16 iOS 16.0
        /// IOS 17 iOS 17.0至最新
        /// </summary>
public string ios_osv { get; set; }

        /// <summary>
        /// 移动运营商，枚举值如下：
        /// "CARRIER_MOBILE"：中国移动
        /// "CARRIER_UNICOM"：中国联通
        /// "CARRIER_TELECOM"：中国电信
        /// "CARRIER_OTHER"：其他
        /// </summary>
public List<string> carrier { get; set; }

        /// <summary>
        /// App端的设备联网方式，可选联网方式枚举值请参照ac枚举值说明，目前为止我们的枚举WWAN链接包括：2g、3g、4g、5g。 
        /// </summary>
public List<string> ac { get; set; }

        /// <summary>
        /// 设备品牌，枚举值如下：
        /// "Apple"
        /// "HUAWEI"
        /// "Xiaomi"
        /// "OPPO"
        /// "vivo"
        /// "samsung"
        /// "other"
        /// </summary>
public List<string> device_brand { get; set; }

        /// <summary>
        /// 投放资讯类频道。位置类型为“今日头条”时，此参数有效
        /// </summary>
public List<string> article_category { get; set; }

        /// <summary>
        /// 触发规则，参照型号描述中的设备激活类型枚举值
        /// </summary>
public List<string> activate_type { get; set; }

        /// <summary>
        /// App平台，枚举值如下：
        /// "ANDROID"
        /// "IOS"
        /// </summary>
public List<string> platform { get; set; }

        /// <summary>
        /// 投放城市
        /// </summary>
public List<long> city { get; set; }

        /// <summary>
        /// 行政区。广告组选择投放区域为省筛选条件才有此参数，且仅支持 北京市、上海市、天津市、重庆市 
        /// </summary>
public List<string> district { get; set; }

        /// <summary>
        /// 投放商圈
        /// </summary>
public List<long> business_ids { get; set; }

        /// <summary>
        /// 位置类型。枚举值如下：
        /// "PROVINCE"：按省投放
        /// "COUNTRY"：按全国投放
        /// "CITY"：按城市投放
        /// "DISTRICT"：按行政区投放
        /// "BUSINESS_DISTRICT"：按商圈投放
        /// </summary>
public string location_type { get; set; }

        /// <summary>
        /// App分类。枚举值请传入小类id值
        /// </summary>
public List<long> ad_tag { get; set; }

        /// <summary>
        /// App安装状态为已装时自动选择，建议优先选择该标签，可增加低频用户的做应用内行为的概率。枚举值请传入小类id值
        /// </summary>
public List<long> interest_tags { get; set; }

        /// <summary>
        /// app应用内容分类，参照型号描述中的应用内容定向枚举值
        /// "all": "不限应用内容"
        /// "not_match_4k": "排除4k头条应用内容"
        /// </summary>
public string app_behavior_target { get; set; }

        /// <summary>
        /// App一级分类，参照型号描述中的AppCategoryId-APP一级分类
        /// </summary>
public List<long> app_category { get; set; }

        /// <summary>
        /// 应用名称。枚举值请传入应用标题
        /// </summary>
public List<long> app_ids { get; set; }

        /// <summary>
        /// 腾讯取消日活App时必须指定0的参数，值为全部
        /// </summary>
public string superior_popularity_type { get; set; }

        /// <summary>
        /// 网络运营商流量包定向。参照型号描述中的运营商流量包定向枚举值
        /// </summary>
public List<long> flow_package { get; set; }

        /// <summary>
        /// 排除流量包定向，不投放所选流量包设置的用户。flow_package和exclude_flow_package只能二选一，不可同时使用。传入值参考翻页接口返回的值
        /// </summary>
public List<long> exclude_flow_package { get; set; }

        /// <summary>
        /// 系统优化的智能出价转化行为，仅在bid_mode为智能出价时使用，枚举值参考GET https://ad.oceanengine.com/open_api/2/tools/bid/suggest/的返回值
        /// </summary>
public List<IncludeCustomActionsItem> include_custom_actions { get; set; }

        /// <summary>
        /// 排除系统推荐的智能出价优化转化行为
        /// </summary>
public List<IncludeCustomActionsItem> exclude_custom_actions { get; set; }
}

    public class ToolsBidSuggestRsp
    {
        /// <summary>
        /// 自动探出高于该值的出价，将保证成本达控000
        /// </summary>
public double suggested_bid { get; set; }

        /// <summary>
        /// 高于50%的广告主出价，比25%的广告主相比，在同等出价下，更容易获取到优质转化
        /// </summary>
public double bid_high_50 { get; set; }

        /// <summary>
        /// 高于90%的广告主出价，比75%的广告主相比，在同等出价下，更容易获取到优质转化
        /// </summary>
public double bid_high_90 { get; set; }

        /// <summary>
        /// 推荐预算，单位：厘
        /// </summary>
public long smart_bid_suggest_budget { get; set; }

        /// <summary>
        /// 广告主能接收的预算范围，单位：厘
        /// </summary>
public List<long> smart_budget_range { get; set; }

        /// <summary>
        /// 广告主能接收的智能出价范围
        /// </summary>
public string smart_bid_range { get; set; }
}

    /// <summary> 
    /// 广告版位质量分查询 
    /// </summary> 
    public class ToolsAdQualityGetReq
    {
        /// <summary>
        /// 广告主ID
        /// </summary>
public long advertiser_id { get; set; }

        /// <summary>
        /// 广告ID。不限制ID数量，但必须从最低层级的广告列表开始，禁止选择创意、计划等非最低层级，否则无法查看到质量分结果
        /// </summary>
public List<long> ad_ids { get; set; }
}
}
