using System;
using System.Collections.Generic;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model
{
    /// <summary>
    /// accountInfoType is null until set, so check it before reading any field.
    /// </summary>
    [Serializable]
    public class accountInfo
    {
        /// <summary>
        /// 获取推广账户下指定属性指标
        /// </summary>
        public AccountInfoType accountInfoType { get; set; }
    }

    /// <summary>
    /// Every scalar is nullable, so a field absent from the reply stays null rather than reading as
    /// zero; test HasValue before use. weeklyBudget is meant to hold seven daily amounts, but
    /// nothing here enforces that length.
    /// </summary>
    public class AccountInfoType
    {
        /// <summary>
        /// 账户ID
        /// </summary>
        public long? userId { get; set; }
        /// <summary>
        /// 推广账户名
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        /// 账户内余额
        /// </summary>
        public double? balance { get; set; }
        /// <summary>
        /// 昨日消费
        /// </summary>
        public double? cost { get; set; }
        /// <summary>
        /// 昨日充值
        /// </summary>
        public double? payment { get; set; }
        /// <summary>
        /// 预算模式 固定1
        /// </summary>
        public int? budgetType { get; set; }
        /// <summary>
        /// 账户预算，单位为元
        /// </summary>
        public double? budget { get; set; }
        /// <summary>
        /// 账户投放地域，为推广长度的地域code集合
        /// </summary>
        public List<string> regionTarget { get; set; }
        /// <summary>
        /// 账户排除IP，为排除域名的集合
        /// </summary>
        public List<string> excludeIp { get; set; }
        /// <summary>
        /// 账户开启的域名，为开启域名的集合
        /// </summary>
        public List<string> openDomains { get; set; }
        /// <summary>
        /// 账户推广域名，如果不需要单独的推广域名可以为空字符穿
        /// </summary>
        public string regDomain { get; set; }
        /// <summary>
        /// 账户未来7天推广预算(固定为7)
        /// </summary>
        public List<double> weeklyBudget { get; set; }
        /// <summary>
        /// 客户账户类型
        /// 服务商开户的用户会返回管理主账号ID;代理商开户的用户会返回对应代理商的ID
        /// </summary>
        public int? userStat { get; set; }
    }
}
