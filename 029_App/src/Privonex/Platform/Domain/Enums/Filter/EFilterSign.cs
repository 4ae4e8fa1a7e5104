using Pro.Common;

namespace Privonex.Platform.Domain.Enums.Filter
{
    /// <summary>
    /// 项过滤标志枚举
    /// </summary>
    public enum EFilterSign
    {
        /// <summary>
        /// 自定义
        /// </summary>
        [AttachBinderData("自定义")]
        Custom = -1,
        /// <summary>
        /// 无情况
        /// </summary>
        [AttachBinderData("无设置")]
        None = 0,      
        /// <summary>
        /// 等于
        /// </summary> 
        [AttachBinderData("等于")]
        Equal,
        /// <summary>
        /// 包含
        /// </summary>
        [AttachBinderData("包含")]
        Contain,
        /// <summary>
        /// 不包含
        /// </summary>
        [AttachBinderData("不包含")]
        NotContain,
        /// <summary>
        /// 匹配
        /// </summary>
        [AttachBinderData("匹配")]
        Like,
        /// <summary>
        /// 不匹配
        /// </summary>
        [AttachBinderData("不匹配")]
        NotLike,
        /// <summary>
        /// 大于
        /// </summary>
        [AttachBinderData("大于")]
        Greater,
        /// <summary>
        /// 小于
        /// </summary>
        [AttachBinderData("小于")]
        Lesser,
        /// <summary>
        /// 大于等于
        /// </summary>
        [AttachBinderData("大于等于")]
        GreaterEqual,
        /// <summary>
        /// 小于等于
        /// </summary>
        [AttachBinderData("小于等于")]
        LesserEqual,
        /// <summary>
        /// 区间范围
        /// </summary>
        [AttachBinderData("区间范围")]
        BetweenAnd,
        /// <summary>
        /// 不等于
        /// </summary>
        [AttachBinderData("不等于")]
        UnEqual,
        /// <summary>
        /// 空
        /// </summary>
        [AttachBinderData("为空")]
        IsNull,
        /// <summary>
        /// 不为空
        /// </summary>
        [AttachBinderData("不为空")]
        NotNull,
        /// <summary>
        /// 以...开始
        /// </summary>
        [AttachBinderData("以...开始")]
        StartsWith,
        /// <summary>
        /// 以...结束
        /// </summary>
        [AttachBinderData("以...结尾")]
        EndsWith
    }
}
