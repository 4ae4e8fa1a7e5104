using Pro.Common;

namespace Privonex.ExtensionKeyword.Editor.Enum
{
    /// <summary>
    /// 匹配方式
    /// </summary>
    public enum EBaiduMatchType
    {
        /// <summary>
        /// 未知数据
        /// </summary>
        [AttachBinderData("未知数据")]
        Baidu_MathType_None = 0,

        /// <summary>
        /// 精确匹配
        /// </summary>
        [AttachBinderData("精确匹配")]
        Baidu_MathType_Exacet = 1,

        /// <summary>
        /// 短语匹配
        /// </summary>
        [AttachBinderData("短语匹配")]
        Baidu_MathType_GroupSynonymous = 21,
        /// <summary>
        /// 短语匹配
        /// </summary>
        [AttachBinderData("短语匹配")]
        Baidu_MathType_GroupExact = 22,
        /// <summary>
        /// 智能匹配-核心词
        /// </summary>
        [AttachBinderData("智能匹配-核心词")]
        Baidu_MathType_GroupCore = 23,

        /// <summary>
        /// 智能匹配
        /// </summary>
        [AttachBinderData("智能匹配")]
        Baidu_MathType_Widely = 3,
    }
}
