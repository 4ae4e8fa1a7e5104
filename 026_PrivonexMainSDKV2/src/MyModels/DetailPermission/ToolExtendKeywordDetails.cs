/*
 * Serializable permission settings that hold two query counts and two on/off switches.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
    [Serializable]
    public class ToolExtendKeywordDetails
    {
        /// <summary>
        /// Only the counts are set here; discontaink and disexcludek keep the bool default, false.
        /// </summary>
        public ToolExtendKeywordDetails()
        {
            // Zero is already the int default, so these two assignments leave the values as they
            // were.
            seedkcount = 0;
            diskcount = 0;
        }

        /// <summary>
        /// 词包搜索种子词查询次数
        /// </summary>
        public int seedkcount { get; set; }

        /// <summary>
        /// 词包搜索核心词查询次数
        /// </summary>
        public int diskcount { get; set; }

        /// <summary>
        /// 是否开启离散广泛度
        /// </summary>
        public bool discontaink { get; set; }

        /// <summary>
        ///是否开启排除关键词过滤
        /// </summary>
        public bool disexcludek { get; set; }
    }
}
