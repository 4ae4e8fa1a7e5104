/*
 * Plan device targeting: computer plus mobile (All = 0) or mobile only (1).
 */
using System;
using Pro.Common;
namespace Privonex.ExtensionKeyword.Editor.Enum
{
    public enum EPlanDeviceType
    {
        [AttachBinderData( "计算机+移动" )]
        All = 0,
        [AttachBinderData( "仅移动" )]
        Mobile = 1
    }
}
