/*
 * Local change mark for a record: 0 none, 1 added, 2 updated, 3 deleted, 4 common; a default value
 * therefore means unchanged.
 */
using System;
using Pro.Common;
namespace Privonex.ExtensionKeyword.Editor.Enum
{
    /// <summary>
    /// 标记类型
    /// </summary>
    public enum ETagType
    {
        [AttachBinderData( "无修改" )]
        Default = 0,                //无修改

        [AttachBinderData( "新增" )]
        Add = 1,                    //新增

        [AttachBinderData( "修改" )]
        Update = 2,                 //修改

        [AttachBinderData( "删除" )]
        Delete = 3,                 //删除
        [AttachBinderData( "公共" )]
        Commonality = 4,            //公共
    }
}
