/*
 * Serializable permission settings that hold two query counts and a region switch.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
    [Serializable]
    public class ToolExtendIdeaDetails
    {
        /// <summary>
        /// Sets nothing, so both counts start at 0 and IsRegion starts at false.
        /// </summary>
        public ToolExtendIdeaDetails()
        {
        }

        /// <summary>
        /// 网民词种子词查询次数
        /// </summary>
        public int seedkcount { get; set; }

        /// <summary>
        /// 网民词核心词查询次数
        /// </summary>
        public int diskcount { get; set; }

        /// <summary>
        /// 是否开启搜索区域设置
        /// </summary>
        public bool IsRegion { get; set; }
    }
}
