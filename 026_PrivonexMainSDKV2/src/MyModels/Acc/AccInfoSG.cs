using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 账户信息（搜狗）
    /// </summary>
    [Serializable]
    public class AccInfoSG
    {
        /// <summary>
        /// 账户id
        /// </summary>
        public Int64 aid { get; set; }
        /// <summary>
        /// 账户名
        /// </summary>
        public string an { get; set; }
        /// <summary>
        /// 点击花费
        /// </summary>
        public double ba { get; set; }
        /// <summary>
        /// 点击量
        /// </summary>
        public double tc { get; set; }
        /// <summary>
        /// 实际展现量
        /// </summary>
        public double tp { get; set; }
        /// <summary>
        /// 点击率
        /// </summary>
        public double bu { get; set; }
        /// <summary>
        /// 星级评定
        /// </summary>
        public int t { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime dt { get; set; }
    }
}
