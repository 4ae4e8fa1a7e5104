/*
 * Defines the enumerations a Tencent advertising API client uses for report levels,
 * promoted-object kinds, site sets, targeting attributes, service names, id types and similar
 * option values. Many members carry a Chinese text label through the Pro.Common.AttachBinderData
 * attribute, while others are bare names. Only ESiteSet.NONE sets an explicit value, so every
 * other member's number is its position counted from zero, and inserting or reordering members
 * renumbers everything after it. Names are upper snake case or, in EServiceType, lower snake case,
 * and Enum.ToString returns them exactly as written.
 */
namespace Privonex.TencentAPI
{
    /// <summary>
    /// Five report levels numbered 0 to 4, from REPORT_LEVEL_ADVERTISER through
    /// REPORT_LEVEL_PROMOTED_OBJECT.
    /// </summary>
    public enum EReportLevel
    {
        REPORT_LEVEL_ADVERTISER,
        REPORT_LEVEL_CAMPAIGN,
        REPORT_LEVEL_ADGROUP,
        REPORT_LEVEL_AD,
        REPORT_LEVEL_PROMOTED_OBJECT

    }

    /// <summary>
    /// Twenty-one promoted-object kinds, each with a Chinese label; PROMOTED_OBJECT_TYPE_NONE holds
    /// 0, so an unassigned field of this type reads as NONE.
    /// </summary>
    public enum EPromotedObjectType
    {
        [Pro.Common.AttachBinderData("未知")]
        PROMOTED_OBJECT_TYPE_NONE,
        [Pro.Common.AttachBinderData("腾讯开放平台移动应用")]
        PROMOTED_OBJECT_TYPE_APP_ANDROID,
        [Pro.Common.AttachBinderData("苹果应用")]
        PROMOTED_OBJECT_TYPE_APP_IOS,
        [Pro.Common.AttachBinderData("电商推广")]
        PROMOTED_OBJECT_TYPE_ECOMMERCE,
        [Pro.Common.AttachBinderData("微信品牌页")]
        PROMOTED_OBJECT_TYPE_LINK_WECHAT,
        [Pro.Common.AttachBinderData("应用宝推广")]
        PROMOTED_OBJECT_TYPE_APP_ANDROID_MYAPP,
        [Pro.Common.AttachBinderData("Android 应用")]
        PROMOTED_OBJECT_TYPE_APP_ANDROID_UNION,
        [Pro.Common.AttachBinderData("微信本地门店推广")]
        PROMOTED_OBJECT_TYPE_LOCAL_ADS_WECHAT,
        [Pro.Common.AttachBinderData("QQ 浏览器小程序")]
        PROMOTED_OBJECT_TYPE_QQ_BROWSER_MINI_PROGRAM,
        [Pro.Common.AttachBinderData("普通链接")]
        PROMOTED_OBJECT_TYPE_LINK,
        [Pro.Common.AttachBinderData("QQ消息")]
        PROMOTED_OBJECT_TYPE_QQ_MESSAGE,
        [Pro.Common.AttachBinderData("QQ 公众平台消息广告")]
        PROMOTED_OBJECT_TYPE_QQ_MP,
        [Pro.Common.AttachBinderData("认证空间-视频说说")]
        PROMOTED_OBJECT_TYPE_QZONE_VIDEO_PAGE,
        [Pro.Common.AttachBinderData("本地广告")]
        PROMOTED_OBJECT_TYPE_LOCAL_ADS,
        [Pro.Common.AttachBinderData("好文广告")]
        PROMOTED_OBJECT_TYPE_ARTICLE,
        [Pro.Common.AttachBinderData("腾讯课堂")]
        PROMOTED_OBJECT_TYPE_TENCENT_KE,
        [Pro.Common.AttachBinderData("换量应用")]
        PROMOTED_OBJECT_TYPE_EXCHANGE_APP_ANDROID_MYAPP,
        [Pro.Common.AttachBinderData("QQ 空间日志页")]
        PROMOTED_OBJECT_TYPE_QZONE_PAGE_ARTICLE,
        [Pro.Common.AttachBinderData("QQ 空间嵌入页")]
        PROMOTED_OBJECT_TYPE_QZONE_PAGE_IFRAMED,
        [Pro.Common.AttachBinderData("QQ 空间首页")]
        PROMOTED_OBJECT_TYPE_QZONE_PAGE,
        [Pro.Common.AttachBinderData("PC 应用")]
        PROMOTED_OBJECT_TYPE_APP_PC,
    }

    /// <summary>
    /// Two pacing modes; SPEED_MODE_STANDARD holds 0 and is therefore the default value of the
    /// type.
    /// </summary>
    public enum ESpeedMode
    {
        [Pro.Common.AttachBinderData("标准投放")]
        SPEED_MODE_STANDARD,
        [Pro.Common.AttachBinderData("加速投放")]
        SPEED_MODE_FAST
    }

    /// <summary>
    /// Labelled logical AND and logical OR; LOGISTIC_AND holds 0 and is the default.
    /// </summary>
    public enum ESubMethodOperators
    {
        [Pro.Common.AttachBinderData("逻辑与")]
        LOGISTIC_AND,
        [Pro.Common.AttachBinderData("逻辑或")]
        LOGISTIC_OR
    }

    /// <summary>
    /// NONE is set to 0 and labelled unknown, so SITE_SET_QZONE is 1 and each later site is one
    /// higher, ending with SITE_SET_TENCENT_KUAIBAO at 10.
    /// </summary>
    public enum ESiteSet
    {
        [Pro.Common.AttachBinderData("未知")]
        NONE = 0,
        [Pro.Common.AttachBinderData("QQ空间")]
        SITE_SET_QZONE,
        [Pro.Common.AttachBinderData("QQ客户端")]
        SITE_SET_QQCLIENT,
        [Pro.Common.AttachBinderData("QQ音乐")]
        SITE_SET_MUSIC,
        [Pro.Common.AttachBinderData("移动联盟")]
        SITE_SET_MOBILE_UNION,
        [Pro.Common.AttachBinderData("腾讯网")]
        SITE_SET_QQCOM,
        [Pro.Common.AttachBinderData("微信")]
        SITE_SET_WECHAT,
        [Pro.Common.AttachBinderData("移动内部站点")]
        SITE_SET_MOBILE_INNER,
        [Pro.Common.AttachBinderData("腾讯新闻")]
        SITE_SET_TENCENT_NEWS,
        [Pro.Common.AttachBinderData("腾讯视频")]
        SITE_SET_TENCENT_VIDEO,
        [Pro.Common.AttachBinderData("天天快报")]
        SITE_SET_TENCENT_KUAIBAO,
    }

    /// <summary>
    /// Has no unknown member, so default(EUserOS) is IOS; these ANDROID and IOS members are
    /// distinct from the same names in EUserActionSet_Type and must be qualified by type.
    /// </summary>
    public enum EUserOS
    {
        [Pro.Common.AttachBinderData("IOS 系统")]
        IOS,
        [Pro.Common.AttachBinderData("安卓系统")]
        ANDROID,
        [Pro.Common.AttachBinderData("Windows 系统")]
        WINDOWS,
        [Pro.Common.AttachBinderData("塞班系统")]
        SYMBIAN,
        [Pro.Common.AttachBinderData("JAVA 系统")]
        JAVA,
    }

    /// <summary>
    /// Six working-status groups; COLLEGE_STUDENT holds 0 and is the default.
    /// </summary>
    public enum EWorkingStatus
    {
        [Pro.Common.AttachBinderData("在校大学生")]
        COLLEGE_STUDENT,
        [Pro.Common.AttachBinderData("商旅用户")]
        BUSINESS_USER,
        [Pro.Common.AttachBinderData("政府公职人员")]
        GOVERNMENT_OFFICER,
        [Pro.Common.AttachBinderData("科研教育者")]
        SCIENCE_EDUCATOR,
        [Pro.Common.AttachBinderData("IT 互联网工作者")]
        IT_WORKER,
        [Pro.Common.AttachBinderData("医护工作者")]
        HEALTH_CARE_WORKER,
    }

    /// <summary>
    /// Declared from WEAK (0) up to STRONG (4), so comparing the numeric values follows the order
    /// of strength.
    /// </summary>
    public enum EUvIndex
    {
        [Pro.Common.AttachBinderData("弱")]
        WEAK,
        [Pro.Common.AttachBinderData("偏弱")]
        TEND_WEAK,
        [Pro.Common.AttachBinderData("中等")]
        MEDIUM,
        [Pro.Common.AttachBinderData("偏强")]
        TEND_STRONG,
        [Pro.Common.AttachBinderData("强")]
        STRONG,
    }

    /// <summary>
    /// Lower-case names, several with underscores such as fund_statements_daily, which ToString
    /// returns unchanged; renaming a member changes that text.
    /// </summary>
    public enum EServiceType
    {
        oauth,
        authorization,
        advertiser,
        qualifications,
        fund_transfer,
        funds,
        fund_statements_daily,
        fund_statements_detailed,
        realtime_cost,
        campaigns,
        adgroups,
        adcreatives,
        adcreative_templates,
        ads,
        promoted_objects,
        targetings,
        images,
        videos,
        targeting_tags,
        estimation,
        pages,
        daily_reports,
        hourly_reports,
        targeting_tag_reports,
        tracking_reports,
        ecommerce_order,
        user_action_sets,
        user_action_set_reports,
        user_actions,
        custom_tags,
        custom_tag_files,
        custom_audience_insights,
        custom_audiences,
        custom_audience_estimations,
        custom_audience_files,
        product_catalogs,
        product_items,
        dynamic_ad_templates,
        dynamic_ad_images,
        adcreative_previews,
        async_tasks,
        async_task_files
    }

    /// <summary>
    /// Two rule kinds, with CLICK as 0 and CONVERSION as 1.
    /// </summary>
    public enum ERule_Type
    {
        CLICK,
        CONVERSION,
    }

    /// <summary>
    /// UNKNOWN holds 0, so an unassigned value reads as UNKNOWN; each HASH_ kind is a separate
    /// member from its plain counterpart, for example IMEI is 2 and HASH_IMEI is 6.
    /// </summary>
    public enum EUser_Id_Type
    {
        UNKNOWN,
        QQ,
        IMEI,
        IDFA,
        GDT_OPENID,
        WX_OPENID,
        HASH_IMEI,
        HASH_IDFA,
        HASH_MOBILE_PHONE,
        MAC,
        HASH_MAC,
        MOBILE_QQ_OPENID
    }

    /// <summary>
    /// Same four levels and numbers 0 to 3 as the first four of EReportLevel, but without the
    /// REPORT_LEVEL_ prefix, so converting between the two by name needs the prefix added or
    /// removed.
    /// </summary>
    public enum ETagReportLevel
    {
        ADVERTISER,
        CAMPAIGN,
        ADGROUP,
        AD
    }

    /// <summary>
    /// UNKNOWN is 0, DAILY 1 and HOURLY 2.
    /// </summary>
    public enum ETime_Granularity
    {
        UNKNOWN,
        DAILY,
        HOURLY,
    }

    /// <summary>
    /// Trade kinds with UNKNOWN as the 0 default.
    /// </summary>
    public enum ETradeType
    {
        UNKNOWN,
        CHARGE,
        PAY,
        TRANSFER_BACK,
        EXPIRE
    }

    public enum EQualificationType
    {
        UNKNOWN,
        INDUSTRY_QUALIFICATION,
        AD_QUALIFICATION
    }

    /// <summary>
    /// Ordered WEB, ANDROID, IOS, while EUserActionSetsType orders its sources WEB, IOS, ANDROID,
    /// so casting one to the other by number turns ANDROID (1) into USER_ACTION_SET_TYPE_IOS.
    /// </summary>
    public enum EUserActionSet_Type
    {
        WEB,
        ANDROID,
        IOS
    }

    /// <summary>
    /// Breakdown dimensions numbered GENDER 0, AGE 1, REGION 2.
    /// </summary>
    public enum ETargetingReportType
    {
        GENDER,
        AGE,
        REGION
    }

    /// <summary>
    /// Two user-id kinds labelled QQ number and WeChat id; USER_ID_TYPE_QQ holds 0.
    /// </summary>
    public enum EUserIdType
    {
        [Pro.Common.AttachBinderData("QQ号")]
        USER_ID_TYPE_QQ,
        [Pro.Common.AttachBinderData("微信号")]
        USER_ID_TYPE_WECHAT_ID
    }

    /// <summary>
    /// Same three sources as EUserActionSet_Type with prefixed names and a different order: IOS is
    /// 1 here but 2 there.
    /// </summary>
    public enum EUserActionSetsType
    {
        [Pro.Common.AttachBinderData("WEB 类型数据源")]
        USER_ACTION_SET_TYPE_WEB,
        [Pro.Common.AttachBinderData("IOS 类型数据源")]
        USER_ACTION_SET_TYPE_IOS,
        [Pro.Common.AttachBinderData("Android 类型数据源")]
        USER_ACTION_SET_TYPE_ANDROID
    }


}
