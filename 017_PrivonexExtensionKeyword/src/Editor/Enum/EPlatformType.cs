/*
 * Platform choice with fixed numbers 0–5, where None (4) means no platform and All (5) means every
 * platform.
 */
using System;
using Pro.Common;
namespace Privonex.ExtensionKeyword.Editor.Enum
{
    /// <summary>
    /// 平台类型
    /// </summary>
    public enum EPlatformType
    {
        [AttachBinderData( "360点睛" )]
        QH360 = 0,

        [AttachBinderData( "Baidu百度" )]
        Baidu = 1,

        [AttachBinderData( "Shenma神马" )]
        Velsalix = 2,

        [AttachBinderData( "Sogou搜狗" )]
        Sogou = 3,

        /// <summary>
        /// Explicit values keep None at 4 and All at 5 even if members are reordered.
        /// </summary>
        [AttachBinderData( "无" )]
        None = 4,

        /// <summary>
        /// 全部平台
        /// </summary>
        [AttachBinderData( "全部" )]
        All = 5
    }
}
