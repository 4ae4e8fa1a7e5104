using System;

namespace Privonex.Loginapi.baiduapi.Model
{
    #region 获取账户信息的实体
    /// <summary>
    /// 请求的身份信息
    /// </summary>
    [Serializable]
    public class getAccountInfo
    {
        /// <summary>
        /// 要获取的属性
        /// </summary>
        public string[] accountFields { get; set; }
    }
    /// <summary>
    /// Wrapper for an account update request: one AccountInfoType carries all the settings to send.
    /// In AccountInfoType every field except userId is nullable (double?, int?, bool?) or a
    /// reference type, so a field the caller never sets stays null rather than taking a default
    /// such as 0 or false. userId is a plain long and reads 0 when unset. The arrays (regionTarget,
    /// excludeIp, openDomains, budgetOfflineTime, weeklyBudget) can be either null or empty, and
    /// the two are different values. The EAccountField member names match the AccountInfoType
    /// property names, including case, so getAccountInfo.accountFields can be filled with the names
    /// of the fields wanted. Every class here that appears as a field type is also marked
    /// [Serializable], because binary serialization needs that for the whole object graph.
    /// </summary>
    [Serializable]
    public class updateAccountInfo
    {
        /// <summary>
        /// 账户信息
        /// </summary>
        public AccountInfoType accountInfo { get; set; }
    }
    /// <summary>
    /// 账户信息类
    /// </summary>
    [Serializable]
    public class AccountInfoType
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public long userId { get; set; }
        /// <summary>
        /// 账户余额
        /// </summary>
        public double? balance { get; set; }
        /// <summary>
        /// 电脑端账户余额
        /// </summary>
        public double? pcBalance { get; set; }
        /// <summary>
        /// 移动端账户余额
        /// </summary>
        public double? mobileBalance { get; set; }
        /// <summary>
        /// 账户消费
        /// </summary>
        public double? cost { get; set; }
        /// <summary>
        /// 账户支付额
        /// </summary>
        public double? payment { get; set; }
        /// <summary>
        /// 账户预算类型 1:标准预算，2:自定义预算
        /// </summary>
        public int? budgetType { get; set; }
        /// <summary>
        /// 账户预算金额
        /// </summary>
        public double? budget { get; set; }
        /// <summary>
        /// 账户地域设置
        /// </summary>
        public int[] regionTarget { get; set; }
        /// <summary>
        /// 账户IP排除设置
        /// </summary>
        public string[] excludeIp { get; set; }
        /// <summary>
        /// 账户的域名列表
        /// </summary>
        public string[] openDomains { get; set; }
        /// <summary>
        /// 账户注册域名
        /// </summary>
        public string regDomain { get; set; }
        /// <summary>
        /// 账户分时折扣时段设置
        /// </summary>
        public OfflineTimeType[] budgetOfflineTime { get; set; }
        /// <summary>
        /// 账户每周的预算比例
        /// </summary>
        public double[] weeklyBudget { get; set; }
        /// <summary>
        /// 账户状态
        /// 0:默认状态
        /// 3:开启
        /// 4:预算下线
        /// 5:当天预算下线
        /// </summary>
        public int? userStat { get; set; }
        /// <summary>
        /// 账户动态创意是否启用
        /// </summary>
        public bool? isDynamicCreative { get; set; }
        /// <summary>
        /// 动态创意账户参数
        /// </summary>
        public string dynamicCreativeParam { get; set; }
        /// <summary>
        /// 账户动态标签子链 是否启用
        /// </summary>
        public bool? isDynamicTagSublink { get; set; }
        /// <summary>
        /// 账户动态标题 是否启用
        /// </summary>
        public bool? isDynamicTitle { get; set; }
        /// <summary>
        /// 账户热词重定向 是否启用
        /// </summary>
        public bool? isDynamicHotRedirect { get; set; }
        /// <summary>
        /// 用户等级
        /// 0:未知，1:钻石，2:铂金，3:黄金优质，4:黄金，5:白银，
        /// 6:标准，7:潜力，8:其它，9:展现用户，10:入门，
        /// 11:平台（仅外部oauth用户使用），12:个体工商，13:企业商户（个体），
        /// 14:企业，15:个人，16:企业商户（非个体），
        /// 17:超客， 
        /// </summary>
        public int? userLevel { get; set; }

    }
    /// <summary>
    /// 账户的分时折扣下线时间段的配置列表
    /// </summary>
    [Serializable]
    public class OfflineTimeType
    {
        /// <summary>
        /// 下线时间类型 1:时间段下线 2:时间点下线
        /// </summary>
        public int flag { get; set; }
        /// <summary>
        /// 下线时间/段
        /// </summary>
        public DateTime time { get; set; }
    }

    /// <summary>
    /// 获取账户信息的属性列表
    /// </summary>
    public enum EAccountField
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        userId,
        /// <summary>
        /// 账户余额
        /// </summary>
        balance,
        /// <summary>
        /// 账户消费
        /// </summary>
        cost,
        /// <summary>
        /// 账户支付额
        /// </summary>
        payment,
        /// <summary>
        /// 账户预算类型
        /// </summary>
        budgetType,
        /// <summary>
        /// 账户预算金额
        /// </summary>
        budget,
        /// <summary>
        /// 账户地域设置
        /// </summary>
        regionTarget,
        /// <summary>
        /// 账户IP排除设置
        /// </summary>
        excludeIp,
        /// <summary>
        /// 账户的域名列表
        /// </summary>
        openDomains,
        /// <summary>
        /// 账户注册域名
        /// </summary>
        regDomain,
        /// <summary>
        /// 账户分时折扣时段设置
        /// </summary>
        budgetOfflineTime,
        /// <summary>
        /// 账户每周的预算比例
        /// </summary>
        weeklyBudget,
        /// <summary>
        /// 账户状态
        /// </summary>
        userStat,
        /// <summary>
        /// 账户动态创意是否启用
        /// </summary>
        isDynamicCreative,
        /// <summary>
        /// 动态创意账户参数
        /// </summary>
        dynamicCreativeParam,
        /// <summary>
        /// 电脑端余额
        /// </summary>
        pcBalance,
        /// <summary>
        /// 移动端余额
        /// </summary>
        mobileBalance,
        /// <summary>
        /// 账户等级
        /// </summary>
        userLevel

    }
    #endregion
}
