using System;

namespace Privonex.MainSDK.Models.DetailPermission
{
    /// <summary>
    /// 拓词工具
    /// </summary>
    [Serializable]
    public class ToolExtendKeywordDetails
    {
        /// <summary>
        /// 种子关键词数量
        /// </summary>
        public int seedkcount { get; set; }

        /// <summary>
        /// 输出关键词数量
        /// </summary>
        public int diskcount { get; set; }

        /// <summary>
        /// 是否输出包含种子词
        /// </summary>
        public bool discontaink { get; set; }

        /// <summary>
        /// 是否输出排除关键词
        /// </summary>
        public bool disexcludek { get; set; }
    }
}
