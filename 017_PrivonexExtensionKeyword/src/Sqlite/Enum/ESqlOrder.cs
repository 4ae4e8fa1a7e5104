/*
 * Sort direction: ascending is 0 and is the default; descending is 1.
 */
using System;
using Pro.Common;
namespace Privonex.ExtensionKeyword.Sqlite.Enum
{
    public enum ESqlOrder
    {
        [AttachBinderData( "正序排列" )]
        Asc = 0,

        [AttachBinderData( "倒序排列" )]
        Desc = 1,
    }
}
