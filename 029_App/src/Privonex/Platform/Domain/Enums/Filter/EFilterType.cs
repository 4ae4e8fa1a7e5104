using System;

namespace Privonex.Platform.Domain.Enums.Filter
{
    /// <summary>
    /// 数据条目类型枚举
    /// </summary>
    public enum EFilterType
    {
        /// <summary>
        /// 提示
        /// </summary>
        Tip = -1,
        /// <summary>
        /// 数字类型
        /// </summary>
        Digit,
        /// <summary>
        /// 枚举
        /// </summary>
        Enum,       
        /// <summary>
        /// 文本
        /// </summary>
        Text,
        /// <summary>
        /// Whole dates; Tip is -1 and comes before the data types.
        /// </summary>
        Date     
    }
}
