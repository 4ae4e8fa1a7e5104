using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 账户信息（中国搜索）
    /// </summary>
    [Serializable]
    public class AccInfoDJ
    {
        /// <summary>
        /// 用户id
        /// </summary>
        public Int64 uid { get; set; }
        /// <summary>
        /// 账户名
        /// </summary>
        public string un { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string cn { get; set; }
        /// <summary>
        /// 账户状态
        /// </summary>
        public int s { get; set; }
        /// <summary>
        /// 恢复状态
        /// </summary>
        public string e { get; set; }
        /// <summary>
        /// 计划组
        /// </summary>
        public double ba { get; set; }
        /// <summary>
        /// 计划数
        /// </summary>
        public double bu { get; set; }
        /// <summary>
        /// 点击花费
        /// </summary>
        public double mbu { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime dt { get; set; }
    }
}
