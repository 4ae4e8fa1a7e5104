using System;

namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
    /// <summary>
    /// Competitor-tool options; all flags start false and maxansyskcount starts at zero.
    /// </summary>
    [Serializable]
    public class ToolCompeteDetails
    {
        public ToolCompeteDetails()
        {
        }

        /// <summary>
        /// 创建查询组
        /// </summary>
        public bool discreategroup { get; set; }

        /// <summary>
        /// 收录分析组
        /// </summary>
        public bool disansysgroup { get; set; }

        /// <summary>
        /// 收录分析查询最大词数
        /// </summary>
        public int maxansyskcount { get; set; }

        /// <summary>
        /// 是否开启搜索区域设置
        /// </summary>
        public bool IsRegion { get; set; }
    }
}
