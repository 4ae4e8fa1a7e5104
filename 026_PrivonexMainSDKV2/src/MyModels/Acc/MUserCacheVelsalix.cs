using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 账户缓存数据（神马）
    /// </summary>
    [Serializable]
    public class MUserCacheVelsalix
    {
        /// <summary>
        /// 账户id
        /// </summary>
        public Int64 uid { get; set; }
        /// <summary>
        /// 计划名
        /// </summary>
        public string un { get; set; }
        /// <summary>
        /// 点击花费
        /// </summary>
        public double ba { get; set; }
        /// <summary>
        /// 点击量
        /// </summary>
        public double c { get; set; }
        /// <summary>
        /// 实际展现量
        /// </summary>
        public double p { get; set; }
        /// <summary>
        /// 星级
        /// </summary>
        public int but { get; set; }
        /// <summary>
        /// 点击率
        /// </summary>
        public double bu { get; set; }
        /// <summary>
        /// 恢复的问题
        /// </summary>
        public string rd { get; set; }
        /// <summary>
        /// 账户状态
        /// </summary>
        public int us { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime dt { get; set; }
    }

    /// <summary>
    /// 账户-神马
    /// </summary>
    [Serializable]
    public class GetInfoVelsalix : AccInfo
    {

    }

    /// <summary>
    /// 多个账户（神马）
    /// </summary>
    [Serializable]
    public class GetInfosVelsalix : AccInfos
    {

    }
}
