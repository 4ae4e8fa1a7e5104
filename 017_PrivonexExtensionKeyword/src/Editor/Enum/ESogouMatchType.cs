using System;
using Pro.Common;
namespace Privonex.ExtensionKeyword.Editor.Enum
{
    /// <summary>
    /// 搜狗
    /// //:默认   广泛-核心包含		word_package：EXACT-精确   THESAME 同义 GROUP_EXACT + MathType的类型
    /// 搜狗		有推广计划 推广计划级别：'MAIN_WORD'：推广主词 'RECOMMEND_WORD'：推荐关键词 文档上这两个都标了为核心词包，与360的核心词包不一致
    ///		 账户级 关键词类型：'EXACT'：精确匹配关键词 'THESAME'：同义匹配关键词 'PHRASE'：核心包含匹配词
    /// </summary>
    public enum ESogouMatchType
    {
        /// <summary>
        /// none is 3 and exact is 0, so an unset field reads as exact match, not as unknown.
        /// </summary>
        [AttachBinderData( "未知类型" )]
        none = 3,

        /// <summary>
        /// 精确匹配
        /// </summary>
        [AttachBinderData( "精确匹配" )]
        exact = 0,

        /// <summary>
        /// 广泛匹配
        /// </summary>
        [AttachBinderData( "广泛匹配" )]
        phrase = 1,

        /// <summary>
        /// 短语-核心包含
        /// </summary>
        [AttachBinderData( "短语-核心包含" )]
        mathtype_groupcore = 2,

        /// <summary>
        /// 短语-精确包含
        /// </summary>
        [AttachBinderData( "短语-精确包含" )]
        mathtype_groupexact = 4,

        /// <summary>
        /// 短语-同义包含
        /// </summary>
        [AttachBinderData( "短语-同义包含" )]
        mathtype_groupsynonymous = 5,

        // The members below are offered by 018's add-to-account and grouping windows and have no
        // counterpart above; their codes are not in the code, so they take free numbers.
        [AttachBinderData( "全国精确" )]
        NationWidePrecision = 6,
        [AttachBinderData( "全国短语" )]
        NationWidePhrase = 7,
        [AttachBinderData( "否定" )]
        Negative = 8,

    }
}
