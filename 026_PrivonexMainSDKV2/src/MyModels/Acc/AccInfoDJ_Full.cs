using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 账户信息（中国搜索）
    /// </summary>
    [Serializable]
    public class AccInfoDJ_Full : AccInfoDJ
    {
        /// <summary>
        /// 计划id
        /// </summary>
        public string a { get; set; }
        /// <summary>
        /// 流量状态
        /// </summary>
        public int ade { get; set; }
        /// <summary>
        /// 推广地域
        /// </summary>
        public string ad { get; set; }
        /// <summary>
        /// 限额周期
        /// </summary>
        public string amd { get; set; }
        /// <summary>
        /// 投放模式
        /// </summary>
        public string c { get; set; }
        /// <summary>
        /// 所属计划状态
        /// </summary>
        public string i1 { get; set; }
        /// <summary>
        /// otherKey
        /// </summary>
        public string i2 { get; set; }
        /// <summary>
        /// 效果监控
        /// </summary>
        public string r { get; set; }
        /// <summary>
        /// 资质审核是否通过
        /// </summary>
        public int im { get; set; }
    }
}
