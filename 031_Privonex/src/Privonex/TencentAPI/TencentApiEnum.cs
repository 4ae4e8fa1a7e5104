using Pro.Common;

namespace Privonex.TencentAPI
{
    /// <summary>
    /// The member names are lowercase with underscores, as they appear in request paths, so
    /// ToString on a value gives that exact text. Renaming a member changes that text.
    /// </summary>
    public enum EMethodType
    {
        /// <summary>
        /// This is the first member with no explicit value, so it is 0. Every later member is
        /// numbered by its position, and reordering the list renumbers them.
        /// </summary>
        authorize, 
        /// <summary>
        /// This member is implicitly 1. Its value depends only on where it sits in the list.
        /// </summary>
        token,
        /// <summary>
        /// This is the only member with an underscore in its name. Its text is exactly
        /// "wechat_bind", because enum names are used verbatim.
        /// </summary>
        wechat_bind,
        /// <summary>
        /// From here on, members name data operations rather than authorization steps. Their values
        /// keep counting up from the authorization members above.
        /// </summary>
        add, 
        /// <summary>
        /// This member is implicitly 4. Inserting a new member before it would shift this value and
        /// every later one.
        /// </summary>
        update,
        /// <summary>
        /// This member is implicitly 5. Any stored integer copy of it depends on the list order
        /// staying fixed.
        /// </summary>
        get,
        /// <summary>
        /// This is the last member, implicitly 6. Appending new members after it keeps every
        /// existing value unchanged.
        /// </summary>
        delete
    }

    /// <summary>
    /// 计划推广配置信息
    /// </summary>
    /// <remarks>
    /// campaign_type
    /// </remarks>
    public enum EPlanType
    {
        /// <summary>
        /// 普通展示广告
        /// </summary>
        [AttachBinderData("普通展示广告")]
        CAMPAIGN_TYPE_NORMAL = 0,
        /// <summary>
        /// 微信公众号广告
        /// </summary>
        [AttachBinderData("微信公众号广告")]
         CAMPAIGN_TYPE_WECHAT_OFFICIAL_ACCOUNTS = 1,
        /// <summary>
        /// 微信朋友圈广告
        /// </summary>
        [AttachBinderData("微信朋友圈广告")]
         CAMPAIGN_TYPE_WECHAT_MOMENTS = 2,
    }


    /// <summary>
    /// 在线推广配置信息
    /// </summary>
    /// <remarks>
    /// campaign_speed
    /// </remarks>
    public enum EOnlineStatus
    {
        /// <summary>
        /// 'CUSTOMER_STATUS_NORMAL' 'CUSTOMER_STATUS_PENDING' 'CUSTOMER_STATUS_DENIED' 'CUSTOMER_STATUS_FROZEN'
        /// </summary>
        ///<remarks>
        /// 有效'CUSTOMER_STATUS_PENDING'=审核中'CUSTOMER_STATUS_DENIED'=审核不通过'CUSTOMER_STATUS_FROZEN'=冻结
        ///</remarks>
        [AttachBinderData("有效")]
        CUSTOMER_STATUS_NORMAL = 100,
        /// <summary>
        /// Values in the 100 range belong to customer status. The hundreds digit keeps them apart
        /// from the ad and MP groups, which reuse the same labels.
        /// </summary>
        [AttachBinderData("审核中")]
        CUSTOMER_STATUS_PENDING = 101,
        /// <summary>
        /// This is 102 in the customer group. The matching ad and MP members are 202 and 302, with
        /// the same label but a different group.
        /// </summary>
        [AttachBinderData("审核不通过")]
        CUSTOMER_STATUS_DENIED = 102,
        /// <summary>
        /// This is the last customer value, 103. A new customer status would fit in 104–199 without
        /// colliding with the ad group at 200.
        /// </summary>
        [AttachBinderData("冻结")]
        CUSTOMER_STATUS_FROZEN = 103,
        /// <summary>
        /// 'AD_STATUS_NORMAL' 'AD_STATUS_PENDING' 'AD_STATUS_DENIED' 'AD_STATUS_FROZEN' 'AD_STATUS_PREPARE'
        /// </summary>
        ///<remarks>
        /// 有效'AD_STATUS_PENDING'=审核中'AD_STATUS_DENIED'=审核不通过'AD_STATUS_FROZEN'=封停'AD_STATUS_PREPARE'=准备资源
        ///</remarks>
        [AttachBinderData("有效")]
        AD_STATUS_NORMAL = 200,
        /// <summary>
        /// The ad group starts at 200. This member shares the label of 101 and 301, so code should
        /// tell the groups apart by value, not by display text.
        /// </summary>
        [AttachBinderData("审核中")]
        AD_STATUS_PENDING = 201,
        /// <summary>
        /// This is 202. The label is identical to 102 and 302, so the label alone cannot identify
        /// the status.
        /// </summary>
        [AttachBinderData("审核不通过")]
        AD_STATUS_DENIED = 202,
        /// <summary>
        /// This is 203. Its label differs from the customer-group 103 even though both names end in
        /// FROZEN.
        /// </summary>
        [AttachBinderData("封停")]
        AD_STATUS_FROZEN = 203,
        /// <summary>
        /// This is 204, the only ad status with no counterpart in the customer or MP groups.
        /// </summary>
        [AttachBinderData("准备资源")]
        AD_STATUS_PREPARE = 204,
        /// <summary>
        /// 'MP_STATUS_NORMAL' 'MP_STATUS_PENDING' 'MP_STATUS_DENIED'
        /// </summary>
        ///<remarks>
        /// 有效'MP_STATUS_PENDING'=审核中'MP_STATUS_DENIED'=审核不通过
        ///</remarks>
        [AttachBinderData("有效")]
        MP_STATUS_NORMAL = 300,
        /// <summary>
        /// The MP group starts at 300 and has only three members, 300–302.
        /// </summary>
        [AttachBinderData("审核中")]
        MP_STATUS_PENDING = 301,
        /// <summary>
        /// This is 302, the last MP value. Values from 303 up to 9998 are unused by this enum.
        /// </summary>
        [AttachBinderData("审核不通过")]
        MP_STATUS_DENIED = 302,
        /// <summary>
        /// 在线推广配置信息.-(广告创意状态描述)/在线推广配置信息.-(创意审核状态描述)
        /// </summary>
        [AttachBinderData("-")]
        None = 9999,
        /// <summary>
        /// 广告状态描述：登录授权过期
        /// </summary>
        [AttachBinderData("登录授权过期")]
        TokenExpire = 10000,
        /// <summary>
        /// Values from 10000 up are client-side states, kept well clear of the 100–302 server
        /// status ranges. This one is 10001, between token expiry (10000) and plan pause (10002).
        /// </summary>
        [AttachBinderData("配额不足")]
        NotEnoughQuota = 10001,
        /// <summary>
        /// 计划处理于暂停状态
        /// </summary>
        [AttachBinderData("计划暂停")]
        PlanPause = 10002,
    }

    /// <summary>
    /// 扣费情况
    /// </summary>
    /// <remarks>
    /// billing_event
    /// </remarks>
    public enum EBillingEvent
    {
        /// <summary>
        /// Values are explicit and start at 0. Reordering the members does not change their
        /// numbers.
        /// </summary>
        [AttachBinderData("按点击扣费")]
        BILLINGEVENT_CLICK = 0,
        /// <summary>
        /// This is 1, for billing per impression. Any stored numeric value relies on it staying 1.
        /// </summary>
        [AttachBinderData("按展示扣费")]
        BILLINGEVENT_IMPRESSION = 1,
        /// <summary>
        /// This is 2. A new billing event should take 3 or higher to leave existing values
        /// unchanged.
        /// </summary>
        [AttachBinderData("按照应用安装扣费")]
        BILLINGEVENT_APP_INSTALL = 2,
    }

    /// <summary>
    /// 推广目标
    /// </summary>
    /// <remarks>
    /// optimization_goal
    /// </remarks>
    public enum EOptimizationGoal
    {
        /// <summary>
        ///  'OPTIMIZATIONGOAL_CLICK' 'OPTIMIZATIONGOAL_IMPRESSION' 'OPTIMIZATIONGOAL_APP_ACTIVATE' 'OPTIMIZATIONGOAL_APP_REGISTER' 'OPTIMIZATIONGOAL_APP_PURCHASE' 'OPTIMIZATIONGOAL_ECOMMERCE_ORDER' 'OPTIMIZATIONGOAL_ECOMMERCE_CHECKOUT' 'OPTIMIZATIONGOAL_PROMOTION_CLICK_KEY_PAGE' 'OPTIMIZATIONGOAL_PAGE_RESERVATION' 'OPTIMIZATIONGOAL_ONE_DAY_RETENTION' 'OPTIMIZATIONGOAL_DELIVERY' 'OPTIMIZATIONGOAL_TELEPHONE_CONSULTATION' 'OPTIMIZATIONGOAL_ONLINE_CONSULTATION' 'OPTIMIZATIONGOAL_VIEW_COMMODITY_PAGE'
        /// </summary>
        [AttachBinderData("无")]
        None,
        /// <summary>
        /// None takes the implicit 0, so this member is 1. Every goal below is numbered by
        /// position, and inserting one shifts all later values.
        /// </summary>
        [AttachBinderData("点击量")]
        OPTIMIZATIONGOAL_CLICK,
        /// <summary>
        /// This member is implicitly 2.
        /// </summary>
        [AttachBinderData("展示")]
        OPTIMIZATIONGOAL_IMPRESSION,
        /// <summary>
        /// This member is implicitly 3.
        /// </summary>
        [AttachBinderData("移动App激活")]
        OPTIMIZATIONGOAL_APP_ACTIVATE,
        /// <summary>
        /// This member is implicitly 4.
        /// </summary>
        [AttachBinderData("App注册")]
        OPTIMIZATIONGOAL_APP_REGISTER,
        /// <summary>
        /// This member is implicitly 5.
        /// </summary>
        [AttachBinderData("App购买")]
        OPTIMIZATIONGOAL_APP_PURCHASE,
        /// <summary>
        /// This member is implicitly 6.
        /// </summary>
        [AttachBinderData("下单")]
        OPTIMIZATIONGOAL_ECOMMERCE_ORDER,
        /// <summary>
        /// This member is implicitly 7. Its label names an H5 purchase while the member name says
        /// checkout, so match on the name when mapping to the API.
        /// </summary>
        [AttachBinderData("H5购买")]
        OPTIMIZATIONGOAL_ECOMMERCE_CHECKOUT,
        /// <summary>
        /// This member is implicitly 8. Its label reads H5 registration while the name refers to a
        /// key page click, so the name is what maps to the API field.
        /// </summary>
        [AttachBinderData("H5注册")]
        OPTIMIZATIONGOAL_PROMOTION_CLICK_KEY_PAGE,
        /// <summary>
        /// This member is implicitly 9.
        /// </summary>
        [AttachBinderData("表单预约")]
        OPTIMIZATIONGOAL_PAGE_RESERVATION,
        /// <summary>
        /// This member is implicitly 10.
        /// </summary>
        [AttachBinderData("次日留存")]
        OPTIMIZATIONGOAL_ONE_DAY_RETENTION,
        /// <summary>
        /// This member is implicitly 11.
        /// </summary>
        [AttachBinderData("发货")]
        OPTIMIZATIONGOAL_DELIVERY,
        /// <summary>
        /// This member is implicitly 12.
        /// </summary>
        [AttachBinderData("电话咨询")]
        OPTIMIZATIONGOAL_TELEPHONE_CONSULTATION,
        /// <summary>
        /// This member is implicitly 13.
        /// </summary>
        [AttachBinderData("网页咨询")]
        OPTIMIZATIONGOAL_ONLINE_CONSULTATION,      
        /// <summary>
        /// This is the last member, implicitly 14. New goals appended after it keep every existing
        /// value stable.
        /// </summary>
        [AttachBinderData("商品详情页浏览")]
        OPTIMIZATIONGOAL_VIEW_COMMODITY_PAGE,
    }

    /// <summary>
    /// 结算方式
    /// </summary>
    public enum EPaidUser
    {
        /// <summary>
        /// No values are given, so this member is 0, ECOMMERCE_PAID is 1 and LATENT_VIR_PAY is 2.
        /// All three depend on list order.
        /// </summary>
        [AttachBinderData("APP 付费用户")]
        APP_PAID,
        /// <summary>
        /// This member is implicitly 1.
        /// </summary>
        [AttachBinderData("已有电商付费用户")]
        ECOMMERCE_PAID,
        /// <summary>
        /// This is the last member, implicitly 2. It has no trailing comma, so appending a member
        /// means adding one here.
        /// </summary>
        [AttachBinderData("潜在虚拟付费用户")]
        LATENT_VIR_PAY
    }

    /// <summary>
    /// 结算账户类型
    /// 资金帐户类型
    /// 支付方式或账户类型
    /// </summary>
    /// <remarks>
    /// fund_type        
    /// </remarks>
    public enum EFundType
    {
        /// <summary>
        /// 'FUND_TYPE_CASH' 'FUND_TYPE_GIFT' 'FUND_TYPE_SHARED' 'MYAPP_CHARGE' 'MYAPP_CONSUME' 'CREDIT' 'PRIVILEGE' 'RED' 'BLUE' 'WIRELESS_CASH' 'WIRELESS_PRIVILEGE' 'PROCUREMENT' 'FUND_TYPE_BANK' 'SUBSIDY' 'KA_CPA' 'FUND_TYPE_UNION_GIFT' 'APPID_OPERATION_VIRTUAL' 'SPONOR_CASH' 'SPONOR_VIRTUAL' 'SPONOR_SHARE' 'KA_CPA_GIFT' 'MP_CASH' 'MP_BANK' 'MP_GIFT' 'FUND_TYPE_CREDIT_ROLL' 'KA_CPA_SUBSIDY' 'SUBSIDY_PC' 'PREAUTH_CASH' 'PREAUTH_SHARED' 'PREAUTH_GIFT' 'PREAUTH_VIRTUAL' 'PREAUTH_CREDIT' 'FUND_TYPE_CREDIT_TEMPORARY'
        /// </summary>
        [AttachBinderData("现金账户")]
        FUND_TYPE_CASH,
        /// <summary>
        /// FUND_TYPE_CASH takes the implicit 0, so this member is 1. Every fund type in this enum
        /// is numbered by position.
        /// </summary>
        [AttachBinderData("虚拟金账户")]
        FUND_TYPE_GIFT,
        /// <summary>
        /// This member is implicitly 2.
        /// </summary>
        [AttachBinderData("分成账户")]
        FUND_TYPE_SHARED,
        /// <summary>
        /// This member is implicitly 3. The names from here on have no FUND_TYPE_ prefix, but they
        /// still map by name to the fund_type strings listed in the summary.
        /// </summary>
        [AttachBinderData("应用宝记账（应用宝换量专账）")]
        MYAPP_CHARGE,
        /// <summary>
        /// This member is implicitly 4.
        /// </summary>
        [AttachBinderData("应用宝划账（应用宝换量专账）")]
        MYAPP_CONSUME,
        /// <summary>
        /// This member is implicitly 5.
        /// </summary>
        [AttachBinderData("财付通信用")]
        CREDIT,
        /// <summary>
        /// This member is implicitly 6.
        /// </summary>
        [AttachBinderData("内部领用账户")]
        PRIVILEGE,
        /// <summary>
        /// This member is implicitly 7.
        /// </summary>
        [AttachBinderData("红海帐户")]
        RED,
        /// <summary>
        /// This member is implicitly 8.
        /// </summary>
        [AttachBinderData("蓝海帐户")]
        BLUE,
        /// <summary>
        /// This member is implicitly 9.
        /// </summary>
        [AttachBinderData("无线现金账户")]
        WIRELESS_CASH,
        /// <summary>
        /// This member is implicitly 10.
        /// </summary>
        [AttachBinderData("无线领用账户")]
        WIRELESS_PRIVILEGE,
        /// <summary>
        /// This member is implicitly 11.
        /// </summary>
        [AttachBinderData("外采专用账户")]
        PROCUREMENT,
        /// <summary>
        /// This member is implicitly 12.
        /// </summary>
        [AttachBinderData("银证账户")]
        FUND_TYPE_BANK,
        /// <summary>
        /// This member is implicitly 13.
        /// </summary>
        [AttachBinderData("补贴账户")]
        SUBSIDY,
        /// <summary>
        /// This member is implicitly 14.
        /// </summary>
        [AttachBinderData("应用宝 KA CPA 专账-现金")]
        KA_CPA,
        /// <summary>
        /// This member is implicitly 15.
        /// </summary>
        [AttachBinderData("移动联盟赠送金账户")]
        FUND_TYPE_UNION_GIFT,
        /// <summary>
        /// This member is implicitly 16.
        /// </summary>
        [AttachBinderData("社平虚拟金账户")]
        APPID_OPERATION_VIRTUAL,
        /// <summary>
        /// This member is implicitly 17. The name is spelled SPONOR, matching the string in the
        /// summary list, and the name is what maps to the API value.
        /// </summary>
        [AttachBinderData("赞助现金帐户")]
        SPONOR_CASH,
        /// <summary>
        /// This member is implicitly 18.
        /// </summary>
        [AttachBinderData("赞助虚拟帐户")]
        SPONOR_VIRTUAL,
        /// <summary>
        /// This member is implicitly 19.
        /// </summary>
        [AttachBinderData("赞助分成帐户")]
        SPONOR_SHARE,
        /// <summary>
        /// This member is implicitly 20.
        /// </summary>
        [AttachBinderData("应用宝 KA CPA 专账-赠送金")]
        KA_CPA_GIFT,
        /// <summary>
        /// This member is implicitly 21.
        /// </summary>
        [AttachBinderData("微信现金账户")]
        MP_CASH,
        /// <summary>
        /// This member is implicitly 22.
        /// </summary>
        [AttachBinderData("微信银证账户")]
        MP_BANK,
        /// <summary>
        /// This member is implicitly 23.
        /// </summary>
        [AttachBinderData("微信赠送账户")]
        MP_GIFT,
        /// <summary>
        /// This member is implicitly 24.
        /// </summary>
        [AttachBinderData("信用账户-滚动")]
        FUND_TYPE_CREDIT_ROLL,
        /// <summary>
        /// This member is implicitly 25.
        /// </summary>
        [AttachBinderData("应用宝游戏广告赠送金帐户")]
        KA_CPA_SUBSIDY,
        /// <summary>
        /// This member is implicitly 26.
        /// </summary>
        [AttachBinderData("PC 补贴金账户")]
        SUBSIDY_PC,
        /// <summary>
        /// This member is implicitly 27. The label text starts with a space, so comparing labels
        /// needs the exact string.
        /// </summary>
        [AttachBinderData(" 预授权-现金")]
        PREAUTH_CASH,
        /// <summary>
        /// This member is implicitly 28.
        /// </summary>
        [AttachBinderData("预授权-分成")]
        PREAUTH_SHARED,
        /// <summary>
        /// This member is implicitly 29.
        /// </summary>
        [AttachBinderData("预授权-赠送")]
        PREAUTH_GIFT,
        /// <summary>
        /// This member is implicitly 30. Its label also starts with a space.
        /// </summary>
        [AttachBinderData(" 预授权-虚拟")]
        PREAUTH_VIRTUAL,
        /// <summary>
        /// This member is implicitly 31.
        /// </summary>
        [AttachBinderData("预授权-信用")]
        PREAUTH_CREDIT,
        /// <summary>
        /// This is the last member, implicitly 32. Its label starts with a space, and the name
        /// lacks the PREAUTH_ prefix that the label's group implies.
        /// </summary>
        [AttachBinderData(" 预授权-临时")]
        FUND_TYPE_CREDIT_TEMPORARY,
    }

    /// <summary>
    /// 手机联盟。移动联盟产品类型
    /// </summary>
    /// <remarks>
    /// mobile_union
    /// </remarks>
    public enum EMobileUnion
    {
        /// <summary>
        /// 移动联盟产品类型
        /// </summary>
        [AttachBinderData("移动联盟第三方流量在微信内打开的场景")]
        MOBILE_UNION_IN_WECHAT,
        /// <summary>
        /// MOBILE_UNION_IN_WECHAT takes the implicit 0, so this member is 1.
        /// </summary>
        [AttachBinderData("信息流")]
         MOBILE_UNION_FEEDS,
    }

    /// <summary>
    /// 投放环境
    /// </summary>
    /// <remarks>
    /// app_act_type
    /// </remarks>
    public enum EAppActIdType
    {
        /// <summary>
        /// 'ACTIVE' 'PAID'
        /// </summary>
        [AttachBinderData("活跃")]
        ACTIVE = 0,
        /// <summary>
        /// This value is explicit, so reordering leaves ACTIVE at 0 and PAID at 1.
        /// </summary>
        [AttachBinderData("付费")]
        PAID = 1,
    }

    /// <summary>
    /// 移动应用安装
    /// </summary>
    /// <remarks>
    /// app_install_status
    /// </remarks>
    public enum EAppInstallStatus
    {
        /// <summary>
        /// The explicit 0 means "not installed" is the default value of an uninitialized field of
        /// this type.
        /// </summary>
        [AttachBinderData("未安装")]
        NOT_INSTALLED = 0,
        /// <summary>
        /// This is the installed state, 1.
        /// </summary>
        [AttachBinderData("已安装")]
        INSTALLED = 1,
    }

    /// <summary>
    /// 异步任务状态
    /// </summary>
    /// <remarks>
    /// task_status
    /// </remarks>
    public enum EAsyncTaskStatus
    {
        /// <summary>
        /// The explicit 0 means an unset field of this type reads as pending.
        /// </summary>
        [AttachBinderData("待处理")]
        TASK_STATUS_PENDING=0,
        /// <summary>
        /// This is 1, processing. Pending and processing are the states where the task has not yet
        /// reached an end.
        /// </summary>
        [AttachBinderData("处理中")]
        TASK_STATUS_PROCESSING=1,
        /// <summary>
        /// This is 2, expired. Together with completed (3) and cancelled (4), it ends a task.
        /// </summary>
        [AttachBinderData("任务超时")]
        TASK_STATUS_EXPIRED=2,
        /// <summary>
        /// This is 3, completed. It is the only end state listed with a successful outcome.
        /// </summary>
        [AttachBinderData("任务完成")]
        TASK_STATUS_COMPLETED=3,
        /// <summary>
        /// This is 4, cancelled, the highest value. New task states would start at 5.
        /// </summary>
        [AttachBinderData("任务取消")]
        TASK_STATUS_CANCELLED =4,
    }

    /// <summary>
    /// 异步任务类型
    /// </summary>
    /// <remarks>
    /// task_type
    /// </remarks>
    public enum EAsyncTaskType
    {
        
        /// <summary>
        /// This is the only task type, at 0, so an unset field of this type already reads as the
        /// hourly report.
        /// </summary>
        [AttachBinderData("广告小时报表数据")]
        TASK_TYPE_AD_HOURLY_REPORT = 0,
    }
    /// <summary>
    /// 人群状态
    /// </summary>
    /// <remarks>
    /// audience_status
    /// </remarks>
    public enum EAudiencesStatus
    {
       /// <summary>
       /// The explicit 0 makes pending the default. These values are one lower than the matching
       /// EProcess_Status members, which reserve 0 for UNKNOWN.
       /// </summary>
       [AttachBinderData("待处理")] 
        PENDING =0,
        /// <summary>
        /// This is 1, processing.
        /// </summary>
        [AttachBinderData("处理中")]
        PROCESSING =1,
        /// <summary>
        /// This is 2, meaning the audience can be used. It is the only success state.
        /// </summary>
        [AttachBinderData("成功可用")]
        SUCCESS =2,
        /// <summary>
        /// This is 3, the error state. Error and success are the two end states of this enum.
        /// </summary>
        [AttachBinderData("错误")]
        ERROR =3,
    }

    /// <summary>
    /// 人群类型 
    /// </summary>
    /// <remarks>
    /// audience_type
    /// </remarks>
    public enum EAudiencesType
    {
        /// <summary>
        /// 未知
        /// </summary>
        [AttachBinderData("未知")]

        UNKNOWN = 0,
	    /// <summary>
        /// 号码文件人群
        /// </summary>
        [AttachBinderData("号码文件人群")]
        CUSTOMER_FILE = 1,
	    /// <summary>
        /// 拓展人群
        /// </summary>
        [AttachBinderData("拓展人群")]
        LOOKALIKE = 2,
	    /// <summary>
        ///  用户行为人群
        /// </summary>
        [AttachBinderData("用户行为人群")]
        USER_ACTION  = 3,
	    /// <summary>
        /// 地理位置人群
        /// </summary>
        [AttachBinderData("地理位置人群")]
        LBS = 4,
	    /// <summary>
        /// 关键词人群
        /// </summary>
        [AttachBinderData("关键词人群")]
        KEYWORD = 5,
        /// <summary>
        /// 广告人群
        /// </summary>
        [AttachBinderData("广告人群")]
        AD = 6,
        /// <summary>
        /// 组合人群
        /// </summary>
        [AttachBinderData("组合人群")]
        COMBINE = 7,
    }
    /// <remarks>
    /// action_type
    /// </remarks>
    public enum EAction_Type {
       /// <summary>
	   /// 未知
	   /// </summary>
       UNKNOWN  = 0,
	   /// <summary>
       /// 自定义转化行为
       /// </summary>
       CUSTOM = 1,
	   /// <summary>
       /// 注册，activate_app 后的注册成功行为
       /// </summary>
       REGISTER  = 2,
	   /// <summary>
       /// 浏览内容，activate_app 后的浏览内容行为（苹果用户）。
       /// </summary>
       VIEW_CONTENT  = 3,
	   /// <summary>
       /// 咨询，activate_app 后的咨询提交行为
       /// </summary>
       CONSULT  = 4,
	   /// <summary>
       /// 加购，activate_app 后的加购行为
       /// </summary>
       ADD_TO_CART = 5,
	   /// <summary>
       /// 购买，activate_app 后的交易完成行为（苹果用户）。
       /// </summary>
       PURCHASE = 6,
	   /// <summary>
       /// 激活 
       /// </summary>
       ACTIVATE_APP = 7,
	   /// <summary>
       /// 搜索，activate_app 后的搜索行为（苹果用户）。
       /// </summary>
       SEARCH  = 8,
	   /// <summary>
       /// 加入收藏
       /// </summary>
       ADD_TO_WISHLIST  = 9,
      /// <summary>
      /// 开始结算
      /// </summary>
       INITIATE_CHECKOUT = 10,
	   /// <summary>
       /// 完单， activate_app 后的完单行为
       /// </summary>
       COMPLETE_ORDER  = 11,
	   /// <summary>
       /// 进入 app
       /// </summary>
       START_APP  = 12,
	   /// <summary>
       /// 评分
       /// </summary>
       RATE  = 13,
	   /// <summary>
       /// 页面浏览
       /// </summary>
       PAGE_VIEW = 14,
	   /// <summary>
       /// 预约
       /// </summary>
       RESERVATION  = 15,
	   /// <summary>
       /// 分享
       /// </summary>
       SHARE   = 16,
	   /// <summary>
       /// 申请
       /// </summary>
       APPLY  = 17,
    }

    /// <summary>
    /// 聚合类型
    /// </summary>
    /// <remarks>
    /// aggregation_type
    /// </remarks>
    public enum EAggregationType
    {
        /// <summary>
        /// 未知
        /// </summary>
        UNKNOWN  = 0,
        /// <summary>
       /// 域名
       /// </summary>
        DOMAIN = 1,
        /// <summary>
        /// 转化行为
        /// </summary>
        ACTION_TYPE = 2,
    }
    /// <summary>
    /// 空气质量等级
    /// </summary>
    /// <remarks>
    /// air_quality_index
    /// </remarks>
    public enum EAirQualityIndex
    {
        /// <summary>
        /// 优
        /// </summary>
       [AttachBinderData("优")] 
        GOOD =  0,
        /// <summary>
        /// 良
        /// </summary>
        [AttachBinderData("良")]
        MODERATE =  1,
        /// <summary>
        /// 轻度污染
        /// </summary>
        [AttachBinderData("轻度污染")]
        LIGHTLY_POLLUTED =  2,
        /// <summary>
        /// 中度污染
        /// </summary>
        [AttachBinderData("中度污染")]
        MODERATELY_POLLUTED = 3,
        /// <summary>
        /// 重度污染
        /// </summary>
        [AttachBinderData("重度污染")]
        HEAVILY_POLLUTED =  4,
        /// <summary>
        /// 严重污染
        /// </summary>
        [AttachBinderData("严重污染")]
        SEVERELY_POLLUTED =  5,
    }

    /// <summary>
    /// 经营类型
    /// </summary>
    /// <remarks>
    /// business_type
    /// </remarks>
    public enum EBusinessType{
       /// <summary>
	   /// 未知
	   /// </summary>
       UNKNOWN = 0,
	   /// <summary>
       /// 线上包含第三方商户
       /// </summary>
       ONLINE_INCLUDE_THIRD_PARTY_MERCHANTS = 1,
	   /// <summary>
       /// 线上不包含第三方商户
       /// </summary>
       ONLINE_EXCLUDE_THIRD_PARTY_MERCHANTS = 2,
	   /// <summary>
       /// 线下
       /// </summary>
       OFFLINE = 3,
    }

    /// <summary>
    /// 城市级别
    /// </summary>
    /// <remarks>
    /// city_level
    /// </remarks>
    public enum ECityLevel
    {
        /// <summary>
        /// 未知
        /// </summary>
        UNKNOWN =  0,
        /// <summary>
        /// 核心城市
        /// </summary>
        CITY_LEVEL_CORE =  1,
        /// <summary>
        /// 重要城市
        /// </summary>
        CITY_LEVEL_IMPORTANT =  2,
        /// <summary>
        /// 其他城市
        /// </summary>
        CITY_LEVEL_OTHER = 3,
        /// <summary>
        /// 未分类城市
        /// </summary>
        CITY_LEVEL_NONE =  4,
    }

    /// <summary>
    /// 天气
    /// </summary>
    /// <remarks>
    /// climate
    /// </remarks>
    public enum EClimate
    {
        /// <summary>
        /// 晴天
        /// </summary>
        [AttachBinderData("晴天")]
        SHINE =  0,
        /// <summary>
        /// 阴天
        /// </summary>
        [AttachBinderData("阴天")]
        CLOUDY =  1,
        /// <summary>
        /// 雨天
        /// </summary>
        [AttachBinderData("雨天")]
        RAINY =  2,
        /// <summary>
        /// 雾
        /// </summary>
        [AttachBinderData("雾")]
        FOGGY = 3,
        /// <summary>
        /// 雪
        /// </summary>
        [AttachBinderData("雪")]
        SNOWY =  4,
        /// <summary>
        /// 沙尘
        /// </summary>
        [AttachBinderData("沙尘")]
        SANDY =  5,
    }

    /// <summary>
    /// 开启转化归因
    /// 转化量统计方式
    /// </summary>
    /// <remarks>
    /// conversion_tracking_enabled
    /// </remarks>
    public enum EConversionTrackingEnabled
    {
        /// <summary>
        /// 不开启
        /// </summary>
        [AttachBinderData("不开启")]
        CONVERSION_TRACKING_DISABLED =  0,
        /// <summary>
        /// 开启
        /// </summary>
        [AttachBinderData("开启")]
        CONVERSION_TRACKING_ENABLED =  1,
    }

    /// <summary>
    /// 消费水平
    /// </summary>
    /// <remarks>
    /// consumption_status
    /// </remarks>
    public enum EConsumptionStatus
    {
        /// <summary>
        /// 高消费
        /// </summary>
        [AttachBinderData("高消费")]
        HIGH =  0,
        /// <summary>
        /// 低消费
        /// </summary>
        [AttachBinderData("低消费")]
        LOW = 1,
    }

    /// <summary>
    /// 商品状态
    /// </summary>
    /// <remarks>
    /// configured_status
    /// </remarks>
    public enum EConfiguredStatus
    {
        /// <summary>
        /// 商品有效
        /// </summary>
        [AttachBinderData("商品有效")]
        PRODUCT_STATUS_NORMAL = 0,
        /// <summary>
        /// 商品暂停
        /// </summary>
        [AttachBinderData("商品暂停")]
        PRODUCT_STATUS_SUSPEND = 1,
    }

    /// <summary>
    /// CPX报价层级
    /// </summary>
    /// <remarks>
    /// cost_level_type
    /// </remarks>
    public enum ECostLevelType
    {
        /// <summary>
        /// 未知
        /// </summary>
        UNKNOWN = 0,
        /// <summary>
        /// 账户级别
        /// </summary>
        ADVERTISER = 1,
        /// <summary>
        /// 计划级别
        /// </summary>
        CAMPAIGN = 2,
        /// <summary>
        /// 广告组级别
        /// </summary>
        ADGROUP = 3,
    }

    /// <summary>
    /// 星期
    /// </summary>
    /// <remarks>
    /// day_of_week
    /// </remarks>
    public enum EDay_Of_Week
    {
        /// <summary>
        /// 星期一
        /// </summary>
        MONDAY = 0,
        /// <summary>
        /// 星期二
        /// </summary>
        TUESDAY =  1,
        /// <summary>
        /// 星期三
        /// </summary>
        WEDNESDAY =  2,
        /// <summary>
        /// 星期四
        /// </summary>
        THURSDAY =  3,
        /// <summary>
        /// 星期五
        /// </summary>
        FRIDAY =  4,
        /// <summary>
        /// 星期六
        /// </summary>
        SATURDAY =  5,
        /// <summary>
        /// 星期日
        /// </summary>
        SUNDAY =  6,
    }

    /// <summary>
    /// deeplink 开关
    /// </summary>
    /// <remarks>
    /// deep_link_enabled
    /// </remarks>
    public enum EDeepLinkEnabled
    {
        /// <summary>
        /// 不开启
        /// </summary>
        [AttachBinderData("不开启")]
        DEEP_LINK_DISABLED =  0,
        /// <summary>
        /// 开启
        /// </summary>
        [AttachBinderData("开启")]
        DEEP_LINK_ENABLED =  1,
    }

    /// <summary>
    /// 设备价格
    /// </summary>
    /// <remarks>
    /// device_price
    /// </remarks>
    public enum EDevicePrice
    {
        /// <summary>
        /// '1500元以下'
        /// </summary>
        [AttachBinderData("1500元以下")]
        PRICE_1500_LESS =  0,
        /// <summary>
        /// '1500 ~ 2500元（包括1500元，不包括2500）'
        /// </summary>
        [AttachBinderData("1500 ~ 2500元")]
        PRICE_1500_2500 =  1,
        /// <summary>
        /// '2500 ~ 3500元（包括2500元，不包括3500）'
        /// </summary>
        [AttachBinderData("2500 ~ 3500元")]
        PRICE_2500_3500 =  2,
        /// <summary>
        /// '3500 ~ 4500元'
        /// </summary>
        [AttachBinderData("3500 ~ 4500元")]
        PRICE_3500_4500 = 3,
        /// <summary>
        /// '4500以上'
        /// </summary>
        [AttachBinderData("4500以上")]
        PRICE_4500_MORE =  4,
    }

    /// <summary>
    /// lbs维度
    /// </summary>
    /// <remarks>
    /// dimension_type
    /// </remarks>
    public enum EDimension_Type
    {
       /// <summary>
	   /// 未知
	   /// </summary>
       UNKNOWN = 0,
	   /// <summary>
       /// 年龄
       /// </summary>
       AGE = 1,
	   /// <summary>
       /// 性别
       /// </summary>
       GENDER = 2,
	   /// <summary>
       /// 学历
       /// </summary>
       EDUCATION = 3,
	   /// <summary>
       /// 常住地区
       /// </summary>
       RESIDENT_AREA_CODE = 4,
	   /// <summary>
       /// 兴趣行业
       /// </summary>
       USER_BUSINESS_INTEREST = 5,
	   /// <summary>
       /// 婚恋状态
       /// </summary>
       RELATIONSHIP_STATUS = 6,
   }

    /// <summary>
    /// 穿衣指数
    /// </summary>
    /// <remarks>
    /// dressing_index
    /// </remarks>
    public enum EDressingIndex
    {
        /// <summary>
        /// 寒冷
        /// </summary>
        [AttachBinderData("寒冷")]
        FREEZING =  0,
        /// <summary>
        /// 冷
        /// </summary>
        [AttachBinderData("冷")]
        COLD =  1,
        /// <summary>
        /// 凉
        /// </summary>
        [AttachBinderData("凉")]
        CHILLY =  2,
        /// <summary>
        /// 温凉
        /// </summary>
        [AttachBinderData("温凉")]
        COOL =  3,
        /// <summary>
        /// 凉舒适
        /// </summary>       
        [AttachBinderData("凉舒适")]
        MILDLY_COOL = 4,
        /// <summary>
        /// 舒适
        /// </summary>
        [AttachBinderData("舒适")]
        MILD =  5,
        /// <summary>
        /// 温热舒适
        /// </summary>
        [AttachBinderData("热舒适")]
        WARM =  6,
        /// <summary>
        /// 炎热
        /// </summary>
        [AttachBinderData("炎热")]
        TORRIDITY =  7,        
    }

    /// <summary>
    /// 学历
    /// </summary>
    /// <remarks>
    /// education_type
    /// </remarks>
    public enum EEducationType
    {
        /// <summary>
        /// 博士
        /// </summary>
        [AttachBinderData("博士")]
        DOCTOR =  0,
        /// <summary>
        /// 硕士
        /// </summary>
        [AttachBinderData("硕士")]
        MASTER =  1,
        /// <summary>
        /// 本科
        /// </summary>
        [AttachBinderData("本科")]
        BACHELOR =  2,
        /// <summary>
        /// 高中
        /// </summary>
        [AttachBinderData("高中")]
        SENIOR =  3,
        /// <summary>
        /// 初中
        /// </summary>
        [AttachBinderData("初中")]
        JUNIOR =  4,
        /// <summary>
        /// 小学
        /// </summary>       
        [AttachBinderData("小学")]
        PRIMARY = 5,
        /// <summary>
        /// 大专
        /// </summary>
        [AttachBinderData("专科")]
        JUNIOR_COLLEGE =  6,        
    }

    /// <summary>
    /// 快递公司
    /// </summary>
    /// <remarks>
    /// express_company
    /// </remarks>
    public enum EExpressCompany
    {        
        /// <summary>
        /// 未知
        /// </summary>
        [AttachBinderData("未知")]
        UNKNOWN =  0,
        /// <summary>
        /// 顺丰速运
        /// </summary>
        [AttachBinderData("顺丰速运")]
        SF_EXPRESS =  1,
        /// <summary>
        /// 申通快递
        /// </summary>
        [AttachBinderData("申通快递")]
        STO =  2,
        /// <summary>
        /// 圆通快递
        /// </summary>
        [AttachBinderData("圆通快递")]
        YTO =  3,
        /// <summary>
        /// 中通快递
        /// </summary>
        [AttachBinderData("中通快递")]
        ZTO =  4,
        /// <summary>
        /// 百世快递
        /// </summary>
        [AttachBinderData("百世快递")]
        BEST_EXPRESS = 5,
        /// <summary>
        /// 韵达快递
        /// </summary>
        [AttachBinderData("韵达快递")]
        YUNDA_EXPRESS =  6,
        /// <summary>
        /// 天天快递
        /// </summary>
        [AttachBinderData("天天快递")]
        TTK_EXPRESS =  7,
        /// <summary>
        /// EMS
        /// </summary>
        [AttachBinderData("EMS")]
        EMS =  8,
        /// <summary>
        /// 中国邮政
        /// </summary>       
        [AttachBinderData("中国邮政")]
        CHINA_POST_EXPRESS = 9,
        /// <summary>
        /// 宅急送
        /// </summary>
        [AttachBinderData("宅急送")]
        JUST_IN_TIME =  10,
        /// <summary>
        /// 京东快递
        /// </summary>
        [AttachBinderData("京东快递")]
        JD_EXPRESS =  11,
        /// <summary>
        /// 德邦物流
        /// </summary>
        [AttachBinderData("德邦物流")]
        DEPPON_EXPRESS =  12
    }

    /// <summary>
    /// 支持品专互动样式
    /// </summary>
    /// <remarks>
    /// feeds_interaction_enabled
    /// </remarks>
    public enum EFeedsInteractionEnabled
    {
        /// <summary>
        /// 不支持
        /// </summary>
        [AttachBinderData("不支持")]
        INTERACTION_DISABLED =  0,
        /// <summary>
        /// 支持
        /// </summary>
        [AttachBinderData("支持")]
        INTERACTION_ENABLED =  1,
    }

    /// <summary>
    /// 账户状态
    /// </summary>
    /// <remarks>
    /// fund_status
    /// </remarks>
    public enum EFundStatus
    {
        /// <summary>
        /// 有效
        /// </summary>
        [AttachBinderData("有效")]
        FUND_STATUS_NORMAL =  0,
        /// <summary>
        /// 余额不足
        /// </summary>
        [AttachBinderData("余额不足")]
        FUND_STATUS_NOT_ENOUGH =  1,
        /// <summary>
        /// 资金冻结
        /// </summary>
        [AttachBinderData("资金冻结")]
        FUND_STATUS_FROZEN =  2,
    }

    /// <summary>
    /// 性别
    /// </summary>
    /// <remarks>
    /// gender
    /// </remarks>
    public enum EGender
    {
        /// <summary>
        /// 未知
        /// </summary>
        [AttachBinderData("未知")]
        UNKNOWN =  0,
        /// <summary>
        /// 男性
        /// </summary>
        [AttachBinderData("男性")]
        MALE =  1,
        /// <summary>
        /// 女性
        /// </summary>
        [AttachBinderData("女性")]
        FEMALE =  2,
    }

    /// <summary>
    /// 运行商
    /// </summary>
    /// <remarks>
    /// network_operator
    /// </remarks>
    public enum ENetworkOperator
    {
        /// <summary>
        /// 中国移动
        /// </summary>
        [AttachBinderData("中国移动")]
        CMCC =  0,
        /// <summary>
        /// 中国联通
        /// </summary>
        [AttachBinderData("中国联通")]
        CUC =  1,
        /// <summary>
        /// 中国电信
        /// </summary>
        [AttachBinderData("中国电信")]
        CTC =  2,
    }

    /// <summary>
    /// 地址维度
    /// </summary>
    /// <remarks>
    /// location_type
    /// </remarks>
    public enum ELocationType
    {
        /// <summary>
        /// 近期
        /// </summary>
        [AttachBinderData("近期")]
        RECENTLY_IN =  0,
        /// <summary>
        /// 去过
        /// </summary>
        [AttachBinderData("去过")]
        VISITED_IN =  1,
        /// <summary>
        /// 常住
        /// </summary>
        [AttachBinderData("常住")]
        LIVE_IN =  2,
        /// <summary>
        /// 旅行
        /// </summary>
        [AttachBinderData("旅行")]
        TRAVEL_IN =  3,
    }
    /// <summary>
    /// 化妆指数
    /// </summary>
    /// <remarks>
    /// makeup_index
    /// </remarks>
    public enum EMakeupIndex
    {
        /// <summary>
        /// 防皴
        /// </summary>
        [AttachBinderData("防龟裂")]
        PREVENT_CRACKING =  0,
        /// <summary>
        /// 保湿
        /// </summary>
        [AttachBinderData("保湿")]
        MOISTURING =  1,
        /// <summary>
        /// 控油
        /// </summary>
        [AttachBinderData("控油")]
        OIL_CONTROL =  2,
        /// <summary>
        /// 防晒
        /// </summary>        
        [AttachBinderData("防晒")]
        UV_PROTECT = 3,        
    }

    /// <summary>
    /// 婚恋状态
    /// </summary>
    /// <remarks>
    /// marital_status
    /// </remarks>
    public enum EMaritalStatus
    {
        /// <summary>
        /// 单身
        /// </summary>
        [AttachBinderData("单身")]
        SINGLE =  0,
        /// <summary>
        /// 新婚
        /// </summary>
        [AttachBinderData("新婚")]
        NEWLY_MARRIED =  1,
        /// <summary>
        /// 已婚
        /// </summary>
        [AttachBinderData("已婚")]
        MARRIED =  2,
        /// <summary>
        /// 育儿
        /// </summary>
        [AttachBinderData("育儿")]
        PARENTING =  3,
        /// <summary>
        /// 育儿（孕育中）
        /// </summary>
        [AttachBinderData("育儿（孕育中）")]
        PARENTING_0 =  4,
        /// <summary>
        /// 育儿（宝宝 0-6 个月）
        /// </summary>
        [AttachBinderData("育儿（宝宝 0-6 个月）")]
        PARENTING_0_6 =  5,
        /// <summary>
        /// 育儿（宝宝 6-12 个月）
        /// </summary>        
        [AttachBinderData("育儿（宝宝 6-12 个月）")]
        PARENTING_6_12 = 6,
        /// <summary>
        /// 育儿（宝宝 1-2 岁）
        /// </summary>
        [AttachBinderData("育儿（宝宝 1-2 岁）")]
        PARENTING_12_24 =  7,
        /// <summary>
        /// 育儿（宝宝 2-3 岁）
        /// </summary>
        [AttachBinderData("育儿（宝宝 2-3 岁）")]
        PARENTING_24_36 =  8,
    }

    /// <summary>
    /// Match_Rule_Type
    /// </summary>
    /// <remarks>
    /// match_rule_type
    /// </remarks>
    public enum EMatch_Rule_Type
    {
        /// <summary>
	    /// 未知
	    /// </summary>
       UNKNOWN = 0,
	    /// <summary>
        /// 小于
        /// </summary>
        LT = 1,
	    /// <summary>
        /// 大于
        /// </summary>
        GT = 2,
	    /// <summary>
        /// 等于
        /// </summary>
        EQ = 3,
	    /// <summary>
        /// 不等于
        /// </summary>
        NE = 4,
	    /// <summary>
        /// 包含
        /// </summary>
        CONTAIN = 5,
        /// <summary>
        /// 不包含
        /// </summary>
        NOT_CONTAIN = 6,
    }

    /// <summary>
    /// 操作类型
    /// </summary>
    /// <remarks>
    /// operation_type
    /// </remarks>
    public enum EOperation_Type
    {
       /// <summary>
	   /// 未知
	   /// </summary>
       UNKNOWN = 0,
	   /// <summary>
       /// 追加
       /// </summary>
       APPEND = 1,
	   /// <summary>
       /// 缩减
       /// </summary>
       REDUCE = 2,
    }

    /// <summary>
    /// 操作类型
    /// </summary>
    /// <remarks>
    /// operator
    /// </remarks>
    public enum EOperator
    {
        /// <summary>
        /// 等于
        /// </summary>
        EQUALS = 0,
        /// <summary>
        /// 包含
        /// </summary>
        CONTAINS = 1,
        /// <summary>
        /// 小于等于
        /// </summary>
        LESS_EQUALS = 2,
        /// <summary>
        /// 小于
        /// </summary>
        LESS = 3,
        /// <summary>
        /// 大于等于
        /// </summary>
        GREATER_EQUALS = 4,
        /// <summary>
        /// 大于
        /// </summary>
        GREATER = 5,
        /// <summary>
        /// 在。。。中
        /// </summary>
        IN = 6,
    }

    /// <summary>
    /// 落地页类型
    /// </summary>
    /// <remarks>
    /// page_type
    /// </remarks>
    public enum EPageType
    {
        /// <summary>
        /// 默认落地页类型
        /// </summary>
        [AttachBinderData("默认落地页类型")]
        PAGE_TYPE_DEFAULT =  0,
        /// <summary>
        /// 通过 TSA 落地页制作工具生成的自定义 APP 介绍页
        /// </summary>
        [AttachBinderData("通过 TSA 落地页制作工具生成的自定义 APP 介绍页")]
        PAGE_TYPE_TSA_APP =  1,
        /// <summary>
        /// 通过 TSA 落地页制作工具生成的非电商类网页
        /// </summary>
        [AttachBinderData("通过 TSA 落地页制作工具生成的非电商类网页")]
        PAGE_TYPE_TSA_WEB_NONE_ECOMMERCE =  2,
    }

    /// <summary>
    /// 暂停情况
    /// </summary>
    public enum EPause
    {
        /// <summary>
        /// 启用
        /// </summary>
        [AttachBinderData("启用")]
        AD_STATUS_NORMAL =  0,
        /// <summary>
        /// 暂停
        /// </summary>
        [AttachBinderData("暂停")]
        AD_STATUS_SUSPEND =  1,
    }

    /// <summary>
    /// 处理状态
    /// </summary>
    /// <remarks>
    /// process_status
    /// </remarks>
    public enum EProcess_Status
    {
       /// <summary>
	   /// 未知
	   /// </summary>
       UNKNOWN = 0,
	   /// <summary>
       /// 待处理 
       /// </summary>
       PENDING = 1,
	   /// <summary>
       /// 处理中
       /// </summary>
       PROCESSING = 2,
	   /// <summary>
       /// 成功可用
       /// </summary>
       SUCCESS = 3,
	   /// <summary>
       /// 错误
       /// </summary>
       ERROR = 4,
    }

    /// <summary>
    /// 目录状态
    /// </summary>
    /// <remarks>
    /// product_catalog_status
    /// </remarks>
    public enum EProductCatalogStatus
    {
        /// <summary>
        /// 初始化状态
        /// </summary>
        [AttachBinderData("初始化状态")]
        PRODUCT_CATALOG_STATUS_PREPARE =  0,
        /// <summary>
        /// 有效状态
        /// </summary>
        [AttachBinderData("有效状态")]
        PRODUCT_CATALOG_STATUS_NORMAL =  1,
        /// <summary>
        /// 暂停状态
        /// </summary>
        [AttachBinderData("暂停状态")]
        PRODUCT_CATALOG_STATUS_SUSPEND =  2,
        /// <summary>
        /// 已删除状态
        /// </summary>
        [AttachBinderData("已删除状态")]
        PRODUCT_CATALOG_STATUS_DELETED =  3,        
    }

    /// <summary>
    /// 目录类型
    /// </summary>
    /// <remarks>
    /// product_catalog_type
    /// </remarks>
    public enum EProductCatalogType
    {
        /// <summary>
        /// 标准商品库
        /// </summary>
        [AttachBinderData("标准商品库")]
        PRODUCT_CATALOG_TYPE_STANDARD =  0        
    }

    /// <summary>
    /// 行业垂直类型
    /// </summary>
    /// <remarks>
    /// product_catalog_vertical
    /// </remarks>
    public enum EProductCatalogVertical
    {
        /// <summary>
        /// 一般电商
        /// </summary>
        [AttachBinderData("一般电商")]
        VERTICAL_EC =  0,
        /// <summary>
        /// 房产租售
        /// </summary>
        [AttachBinderData("房产租售")]
        VERTICAL_ESTATE =  1,
        /// <summary>
        /// 住宿酒店
        /// </summary>
        [AttachBinderData("住宿酒店")]
        VERTICAL_HOTEL =  2,
        /// <summary>
        /// 航班车票
        /// </summary>
        [AttachBinderData("航班车票")]
        VERTICAL_TICKET =  3,
        /// <summary>
        /// 旅游线路
        /// </summary>
        [AttachBinderData("旅游线路")]
        VERTICAL_TRAVEL =  4,
        /// <summary>
        /// 景点门票
        /// </summary>
        [AttachBinderData("景点门票")]
        VERTICAL_SCENERY =  5,
        /// <summary>
        /// 视频音乐
        /// </summary>
        [AttachBinderData("视频音乐")]
        VERTICAL_VIDEO =  6,
        /// <summary>
        /// 汽车销售
        /// </summary>
        [AttachBinderData("汽车销售")]
        VERTICAL_CAR =  7,
        /// <summary>
        /// 区域服务
        /// </summary>
        [AttachBinderData("区域服务")]
        VERTICAL_LOCAL_SERVICES =  8,
        /// <summary>
        /// 内容资讯
        /// </summary>
        [AttachBinderData("内容资讯")]
        VERTICAL_NEWS_INFORMATION =  9,
        /// <summary>
        /// 美妆个护（B&amp;P)
        /// </summary>
        [AttachBinderData("美妆个护（B&P)")]
        VERTICAL_BEAUTY_PERSONAL_CARE = 10,
    }

    /// <summary>
    /// 上传商品类型
    /// </summary>
    /// <remarks>
    /// product_items_quantity_mode
    /// </remarks>
    public enum EProductItemsQuantityMode
    {
        /// <summary>
        /// 单商品广告
        /// </summary>
        [AttachBinderData("单商品广告")]
        PRODUCT_ITEMS_SINGLE =  0,
        /// <summary>
        /// 多商品广告
        /// </summary>
        [AttachBinderData("多商品广告")]
        PRODUCT_ITEMS_MULTIPLE =  1,
    }

    /// <summary>
    /// 转化类型
    /// </summary>
    /// <remarks>
    /// conversion_type        
    /// </remarks>
    public enum EConversion_Type
    {
        /// <summary>
	    /// 未知
	    /// </summary>
       UNKNOWN = 0,
	   /// <summary>
        /// 开始APP下载
        /// </summary>
        APP_START_DOWNLOAD = 1,
	    /// <summary>
        /// 完成下载
        /// </summary>
        APP_FINISH_DOWNLOAD = 2,
	    /// <summary>
        /// 应用安装
        /// </summary>
        APP_INSTALL = 3,
	    /// <summary>
        /// 应用激活
        /// </summary>
	    APP_ACTIVATE = 4,
    }

    /// <summary>
    /// 找寻位置类型
    /// </summary>
    /// <remarks>
    /// lbs_type
    /// </remarks>
    public enum ELBS_Type
    {
        /// <summary>
	    /// 未知
	    /// </summary>
       UNKNOWN = 0,
	   /// <summary>
        /// POI
        /// </summary>
       POI = 1,
	   /// <summary>
        /// 跨城
        /// </summary>
        CROSS_CITY = 2,
    }

    /// <summary>
    /// 网络场景
    /// </summary>
    /// <remarks>
    /// network_scene
    /// </remarks>
    public enum ENetworkScene
    {
        /// <summary>
        /// 公共场所
        /// </summary>
        [AttachBinderData("公共场所")]
        PUBLIC_PLACE =  0,
        /// <summary>
        /// 家庭
        /// </summary>
        [AttachBinderData("家庭")]
        HOME =  1,
        /// <summary>
        /// 企业
        /// </summary>
        [AttachBinderData("企业")]
        COMPANY =  2,
        /// <summary>
        /// 学校
        /// </summary>
        [AttachBinderData("学校")]
        SCHOOL =  3,
    }

    /// <summary>
    /// 网络类型
    /// </summary>
    /// <remarks>
    /// network_type
    /// </remarks>
    public enum ENetworkType
    {
        /// <summary>
        /// 无线网络
        /// </summary>
        [AttachBinderData("无线网络")]
        WIFI =  0,
        /// <summary>
        /// 2G 网络
        /// </summary>
        [AttachBinderData("2G 网络")]
        NET_2G =  1,
        /// <summary>
        /// 3G 网络
        /// </summary>
        [AttachBinderData("3G 网络")]
        NET_3G =  2,
        /// <summary>
        /// 4G 网络
        /// </summary>
        [AttachBinderData("4G 网络")]
        NET_4G = 3,
    }

    /// <summary>
    /// 新设备
    /// </summary>
    /// <remarks>
    /// new_device
    /// </remarks>
    public enum ENewDevice
    {
        /// <summary>
        /// 苹果新用户
        /// </summary>
        [AttachBinderData("苹果新用户")]
        IOS =  0,
        /// <summary>
        /// 安卓新用户
        /// </summary>
        [AttachBinderData("安卓新用户")]
        ANDROID =  1,
    }
}
