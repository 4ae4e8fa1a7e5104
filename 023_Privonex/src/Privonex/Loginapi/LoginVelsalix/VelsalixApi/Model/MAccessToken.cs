using System;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model
{
    /// <summary>
    /// Login reply holding the token together with a snapshot of the account. Balance and cost are
    /// doubles, so amounts such as 0.1 are not held exactly; round them before comparing or
    /// summing.
    /// </summary>
    [Serializable]
    public class MAccessToken
    {
        /// <summary>
        /// appKey
        /// </summary>
        public string appKey { get; set; }
        /// <summary>
        /// 唯一标识32位
        /// </summary>
        public string state { get; set; }
        /// <summary>
        /// 错误码
        /// </summary>
        public int error { get; set; }
        /// <summary>
        /// 错误描述
        /// </summary>
        public string errordesc { get; set; }
        /// <summary>
        /// token
        /// </summary>
        public string token { get; set; }
        /// <summary>
        /// 用户id
        /// </summary>
        public long userId { get; set; }
        /// <summary>
        /// 开户名
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        /// 客户账户状态
        /// </summary>
        public int userStat { get; set; }
        /// <summary>
        /// 账户余额
        /// </summary>
        public double balance { get; set; }
        /// <summary>
        /// 昨日消费
        /// </summary>
        public double cost { get; set; }
    }
}
