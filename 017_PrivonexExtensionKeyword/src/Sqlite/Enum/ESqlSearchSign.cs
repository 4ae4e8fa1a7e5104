/*
 * Comparison operators for building query conditions, numbered by declaration order from None = 0
 * to NotIn = 17.
 */
using System;
using Pro.Common;
namespace Privonex.ExtensionKeyword.Sqlite.Enum
{
    /// <summary>
    /// 支持数据类型
    /// </summary>
    public enum ESqlSearchSign
    {
        //基本类型：数字类【单=双】  字符串类|真假值【单=】  时间类（datetime）【举例：年-月-日 时:分:秒】
        [AttachBinderData( "无设置" )]
        None,

        [AttachBinderData( "等于" )]
        Equal,

        [AttachBinderData( "包含" )]
        Contain,

        [AttachBinderData( "不包含" )]
        NotContain,

        [AttachBinderData( "模糊匹配" )]
        Like,

        [AttachBinderData( "模糊不匹配" )]
        NotLike,

        [AttachBinderData( "大于" )]
        Greater,

        [AttachBinderData( "小于" )]
        Lesser,

        [AttachBinderData( "大于等于" )]
        GreaterEqual,

        [AttachBinderData( "小于等于" )]
        LesserEqual,

        /// <summary>
        /// BetweenAnd is 10; it needs two bounds, unlike the single-value comparisons before it.
        /// </summary>
        [AttachBinderData( "某某之间" )]
        BetweenAnd,

        [AttachBinderData( "不等于" )]
        UnEqual,

        [AttachBinderData( "为空" )]
        IsNull,

        [AttachBinderData( "不为空" )]
        NotNull,

        [AttachBinderData( "不存在" )]
        NotExists,

        /// <summary>
        /// Custom is 15; adding a member above this point would shift the values of Custom, In and
        /// NotIn.
        /// </summary>
        [AttachBinderData( "自定义" )]
        Custom,
        //select *  from 表名  where【uid】in(1234566,454694,4645)(精确查找)
        [AttachBinderData("包含")]
        In,

        /// <summary>
        /// In and NotIn carry the same labels as Contain and NotContain, so the label alone can't
        /// tell them apart.
        /// </summary>
        [AttachBinderData("不包含")]
        NotIn
    }
}
