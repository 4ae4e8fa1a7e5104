/*
 * Accept-or-reject choice for close-match words; unnumbered, so accept is 0 and reject is 1.
 */
using System;
using Pro.Common;
namespace Privonex.ExtensionKeyword.Editor.Enum
{
    /// <summary>
    /// 智能匹配偏好-关键词是否添加相近匹配词
    /// </summary>
    public enum EKeywordMatchPrefer
    {
        [AttachBinderData( "接受" )]
        accept,			//接受

        [AttachBinderData( "拒绝" )]
        reject,			//拒绝
    }
}
