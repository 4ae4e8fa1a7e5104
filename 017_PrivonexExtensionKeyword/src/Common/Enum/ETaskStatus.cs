using System;
using Pro.Common;

namespace Privonex.ExtensionKeyword.Common.Enum
{
    /// <summary>
    /// 任务状态
    /// </summary>
    public enum ETaskStatus
    {
        /// <summary>
        /// 未开始
        /// </summary>
        [AttachBinderData("未开始")]
        NotStart = 0,

        /// <summary>
        /// 已开始
        /// </summary>
        [AttachBinderData("已开始")]
        Start = 1,

        /// <summary>
        /// 已结束
        /// </summary>
        [AttachBinderData("已结束")]
        End = 2,
    }
}
