using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 账户缓存数据（搜狗）
    /// </summary>
    [Serializable]
    public class MUserCacheSogou
    {
        /// <summary>
        /// 账户id
        /// </summary>
        public Int64 aid { get; set; }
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
        /// 星级
        /// </summary>
        public int t { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime dt { get; set; }
    }

    /// <summary>
    /// 账户-搜狗
    /// </summary>
    [Serializable]
    public class GetInfoSogou : AccInfo
    {

    }

    /// <summary>
    /// 多个账户（搜狗）
    /// </summary>
    [Serializable]
    public class GetInfosSogou : AccInfos
    {

    }
}
