/*
 * Joins conditions with OR (0) or AND (1); the default value is OR.
 */
using System;
using Pro.Common;
namespace Privonex.ExtensionKeyword.Sqlite.Enum
{
    public enum ESqlConnectionSign
    {
        [AttachBinderData( "或" )]
        OR = 0,

        [AttachBinderData( "且" )]
        And = 1,
    }
}
