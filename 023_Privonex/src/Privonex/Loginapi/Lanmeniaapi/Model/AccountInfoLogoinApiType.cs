using System;

namespace Privonex.Loginapi.Lanmeniaapi.Model
{
    /// <summary>
    /// 账户信息返回值类型
    /// </summary>
    [Serializable]
    public class AccountInfoLogoinApiType
    {

        /// <summary>
        /// 账户id。
        /// </summary>
        public long? accountId { get; set; }

        /// <summary>
        /// 账户所属用户的user_id，账号有用户主体创建，type为normal或statistics时返回。
        /// </summary>
        public long? userId { get; set; }

        /// <summary>
        /// 账户名称
        /// </summary>
        public string userName { get; set; }

        /// <summary>
        /// 账户余额，账户内的余额
        /// </summary>
        public double? balance { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string companyName { get; set; }

        /// <summary>
        /// 网站名称
        /// </summary>
        public string siteName { get; set; }

        /// <summary>
        /// 一级行业
        /// </summary>
        public string industry1 { get; set; }

        /// <summary>
        /// 二级行业。
        /// </summary>
        public string industry2 { get; set; }

        /// <summary>
        /// 三级行业
        /// </summary>
        public string industry3 { get; set; }

        /// <summary>
        /// 账户状态。2: 正常, 402: 余额不足, 404: 不存在, 419: 暂停, 451: 欠费, 503: 已冻结, 540: 受限, 550: 已删除, 601: 待审核, 602:审核未通过, 603: 冻结审核中, 604: 冻结审核未通过, 651: 已关停, 652: 已合并, 653: 关停中, 654: 关停审核中
        /// </summary>
        public int? financeState { get; set; }

        /// <summary>
        /// 账户审核状态，只返回以下三种状态：0：审核通过，1：暂未审核，2：拒绝
        /// </summary>
        public int? auditState { get; set; }

        /// <summary>
        /// 账户预算，支持更新
        /// </summary>
        public string budget { get; set; }

    }
}
