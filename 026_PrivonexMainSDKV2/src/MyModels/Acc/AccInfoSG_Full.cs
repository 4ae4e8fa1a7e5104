using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 账户信息（搜狗）
    /// </summary>
    [Serializable]
    public class AccInfoSG_Full : AccInfoSG
    {
        /// <summary>
        /// 恢复状态
        /// </summary>
        public string r { get; set; }
        /// <summary>
        /// eips公司分值
        /// </summary>
        public string eips { get; set; }
        /// <summary>
        /// 日记
        /// </summary>
        public string d { get; set; }
        /// <summary>
        /// 优化建议
        /// </summary>
        public string opt { get; set; }
    }
}
