using System;
using Pro.Common;

namespace Privonex.ExtensionKeyword.Common.Enum
{
    /// <summary>
    /// 任务类型
    /// </summary>
    public enum ETaskType
    {
        /// <summary>
        /// 无
        /// </summary>
        [AttachBinderData("无")]
        None = 0,

        /// <summary>
        /// 上传
        /// </summary>
        [AttachBinderData("上传")]
        Upload = 1,

        /// <summary>
        /// 下载
        /// </summary>
        [AttachBinderData("下载")]
        Download = 2,

        /// <summary>
        /// 导入
        /// </summary>
        [AttachBinderData("导入")]
        Import = 3,

        /// <summary>
        /// 导出
        /// </summary>
        [AttachBinderData("导出")]
        Export = 4,

        /// <summary>
        /// 编辑
        /// </summary>
        [AttachBinderData("编辑")]
        Edit = 5,

        /// <summary>
        /// 同一计划可自动开始
        /// </summary>
        [AttachBinderData("同一计划可自动开始")]
        SamePlanCanAutoStart = 6,
    }
}
