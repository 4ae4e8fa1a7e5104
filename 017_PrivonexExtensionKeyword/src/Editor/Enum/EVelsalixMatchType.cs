using System;
using Pro.Common;
//神马
//神马		有推广计划 默认 行业词包 计划级自定义  			   推广计划级别 ："SimilarWordPackage":行业词包 "DefaultPackage":默认 "CustomPackage":自定义
namespace Privonex.ExtensionKeyword.Editor.Enum
{
    public enum EVelsalixMatchType
    {
        /// <summary>
        /// Values are not in declaration order: the set is 0, 1, 2, 8, 9. Look up a member by its
        /// number, not by its position.
        /// </summary>
        [AttachBinderData("精确匹配")]
        Velsalix_MathType_Exact = 0,

        [AttachBinderData("短语-核心包含")]
        Velsalix_MathType_GroupCore = 1,

        /// <summary>
        /// 8 and 9 are set explicitly. Giving a new member an implicit value after Widely would
        /// make it 3, not 10.
        /// </summary>
        [AttachBinderData("短语-同义包含")]
        Velsalix_MathType_GroupSynonymous = 8,

        [AttachBinderData("短语-精确包含")]
        Velsalix_MathType_GroupExact = 9,

        [AttachBinderData("广泛匹配")]
        Velsalix_MathType_Widely = 2,

        // The members below are offered by 018's add-to-account and grouping windows and have no
        // counterpart above; their codes are not in the code, so they take free numbers.
        [AttachBinderData("否定")]
        Negative = 10,
    }
}
