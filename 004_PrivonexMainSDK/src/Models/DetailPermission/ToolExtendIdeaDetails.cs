using System;

namespace Privonex.MainSDK.Models.DetailPermission
{
    /// <summary>
    /// 拓创意工具
    /// </summary>
    [Serializable]
    public class ToolExtendIdeaDetails
    {
        /// <summary>
        /// 种子关键词数量
        /// </summary>
        public int seedkcount { get; set; }

        /// <summary>
        /// 输出关键词数量
        /// </summary>
        public int diskcount { get; set; }
    }
}
