/*
 * Picks which of four local databases to use: editor 0, report 1, user 2, operation log 3.
 */
using System;
using Pro.Common;

namespace Privonex.ExtensionKeyword.Sqlite.Enum
{
    public enum EDBType
    {
        [AttachBinderData( "编辑器数据库" )]
        EditorDB = 0,

        [AttachBinderData( "报告数据库" )]
        EditorReport = 1,

        [AttachBinderData( "用户数据库" )]
        EditorUser = 2,

        [AttachBinderData( "操作日志数据库" )]
        EditorLog = 3,
    }
}
