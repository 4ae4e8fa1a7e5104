using System;
using Pro.Common;
//360匹配方式， 语义类型转换
//360点睛 roowords_type : 默认  语义核心词  语义相关词  语义空间词 
namespace Privonex.ExtensionKeyword.Editor.Enum
{
    /// <summary>
    /// //360
    /// </summary>
    public enum EQH360MatchType
    {
        /// <summary>
        /// none is 0 and is the default. The other members are numbered by position (exact 1
        /// through phrase_synonym 6), so appending is the only change that keeps stored values.
        /// </summary>
        [AttachBinderData( "未知类型" )]
        none,

        /// <summary>
        /// 精确匹配
        /// </summary>
        [AttachBinderData( "精确匹配" )]
        exact,

        /// <summary>
        /// 短语-核心包含
        /// </summary>
        [AttachBinderData( "短语-核心包含" )]
        phrase,

        /// <summary>
        /// 广泛匹配
        /// </summary>
        [AttachBinderData( "广泛匹配" )]
        broad,

        /// <summary>
        /// 智能短语匹配
        /// </summary>
        [AttachBinderData( "智能短语匹配" )]
        phrase_intelligence,

        /// <summary>
        /// 短语-精确包含
        /// </summary>
        [AttachBinderData( "短语-精确包含" )]
        phrase_accurate,

        /// <summary>
        /// 短语-同义包含
        /// </summary>
        [AttachBinderData( "短语-同义包含" )]
        phrase_synonym,

        // The members below are offered by 018's add-to-account and grouping windows and have no
        // counterpart above; their codes are not in the code, so they take free numbers.
        [AttachBinderData( "时段" )]
        Time,
        [AttachBinderData( "错词设置" )]
        MistakenSet,
        [AttachBinderData( "否定" )]
        Negative,
        [AttachBinderData( "精确-二次" )]
        ExactSecondTime,
    }
}
