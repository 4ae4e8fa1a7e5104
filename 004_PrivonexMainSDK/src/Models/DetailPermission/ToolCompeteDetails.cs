using System;

namespace Privonex.MainSDK.Models.DetailPermission
{
    /// <summary>
    /// 账户竞争透视工具
    /// </summary>
    [Serializable]
    public class ToolCompeteDetails
    {
        /// <summary>
        /// 生成推广单元分组
        /// </summary>
        public bool discreategroup { get; set; }

        /// <summary>
        /// 调研竞争对手推广单元分组
        /// </summary>
        public bool disansysgroup { get; set; }

        /// <summary>
        /// 最大调研竞争对手关键词个数
        /// </summary>
        public int maxansyskcount { get; set; }

    }
}
