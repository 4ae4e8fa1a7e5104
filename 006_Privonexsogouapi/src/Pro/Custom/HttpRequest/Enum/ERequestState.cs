using System;

namespace Pro.Custom.HttpRequest.Enum
{
    /// <summary>
    /// 访问状态
    /// </summary>
    public enum ERequestState
    {
        /// <summary>
        /// 准备被访问
        /// </summary>
        Ready,
        /// <summary>
        /// 访问失败
        /// </summary>
        Failure,
        /// <summary>
        /// 访问成功
        /// </summary>
        Success,
        /// <summary>
        /// 正在访问
        /// </summary>
        Active,
        /// <summary>
        /// 已取消
        /// </summary>
        Cancel
    }
}
