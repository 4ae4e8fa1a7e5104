/*
 * Keyword state that mixes enable/pause with review results and mobile outcomes; only enable has
 * an explicit number, so the rest count up from it: pause is 1 and ineffective is 6.
 */
using System;
using Pro.Common;
namespace Privonex.ExtensionKeyword.Editor.Enum
{
    /// <summary>
    /// 启用暂停
    /// </summary>
    public enum EPause
    {
        [AttachBinderData( "启用" )]
        enable = 0,

        [AttachBinderData( "暂停" )]
        pause,

        //关键词审核状态
        [AttachBinderData( "待审核" )]
        pending,

        [AttachBinderData( "审核不通过" )]
        reject,

        /// <summary>
        /// delete is 4; adding a member in the middle of the list shifts every later value.
        /// </summary>
        [AttachBinderData( "删除" )]
        delete,

        /// <summary>
        /// 关键词（移动）  有效
        /// </summary>
        [AttachBinderData( "移动-有效" )]
        pass,

        /// <summary>
        /// 关键词（移动）  搜索无效-拒绝
        /// </summary>
        [AttachBinderData( "移动-搜索无效" )]
        ineffective
    }
}
