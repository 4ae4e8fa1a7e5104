using System;
using System.Collections.Generic;
using Pro.Common;

namespace Privonex.ExtensionKeyword.Client.ExControls.Filter
{
    /// <summary>
    /// The values list holds the operands of the sign; the value type tells which kind of filter
    /// built it.
    /// </summary>
    public delegate void FilterDelegate(string column, FilterSign sign, List<FilterItem> values, FilterEnum valueType, String HeaderName);
    /// <summary>
    /// Members are numbered by position, so reordering or inserting changes the stored numbers.
    /// </summary>
    public enum FilterEnum
    {
        DigitFilter,
        EnumFilter,
        EnumDigitFilter,
        EnumDigitFilterEx,
        TextFilter,
        RadioFilter,
        DateFilter,
        QualityFilter,
        TipFilter
    }

    /// <summary>
    /// The AttachBinderData text is the label shown for each sign. None is 0, so a column with no
    /// filter set needs no extra state.
    /// </summary>
    public enum FilterSign
    {
        /// <summary>
        /// 当前列头没有设置过滤条件
        /// </summary>
        [AttachBinderData("无设置")]
        None,
        /// <summary>
        /// 等于
        /// </summary>
        [AttachBinderData("等于")]
        Equal,
        /// <summary>
        /// 属于
        /// </summary>
        [AttachBinderData("属于")]
        Contain,
        /// <summary>
        /// 不属于
        /// </summary>
        [AttachBinderData("不属于")]
        NotContain,
        /// <summary>
        /// 包含
        /// </summary>
        [AttachBinderData("包含")]
        Like,
        /// <summary>
        /// 不包含
        /// </summary>
        [AttachBinderData("不包含")]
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
        /// 某某之间
        /// </summary>
        [AttachBinderData("某某之间")]
        BetweenAnd,
        /// <summary>
        /// 不等于
        /// </summary>
        [AttachBinderData("不等于")]
        UnEqual,
        /// <summary>
        /// 为空
        /// </summary>
        [AttachBinderData("为空")]
        IsNull,
        /// <summary>
        /// 不为空
        /// </summary>
        [AttachBinderData("不为空")]
        NotNull,
        /// <summary>
        /// 不存在
        /// </summary>
        [AttachBinderData("不存在")]
        NotExists,
        /// <summary>
        /// 自定义，指的是列表中自定义选择项
        /// </summary>
        [AttachBinderData("自定义")]
        Custom
    }

    /// <summary>
    /// None is 0 and is the default for a column with no filter shown.
    /// </summary>
    public enum FilterType
    {
        None,
        FilterLabel,
        FilterText
    }
}
