/*
 * Plan sync state; Downloaded is 0, so an unset or default value reads as synced locally.
 */
using System;
using Pro.Common;
namespace Privonex.ExtensionKeyword.Editor.Enum
{
    /// <summary>
    /// 计划同步状态
    /// </summary>
    public enum EPlanDownloadStatus
    {
        [AttachBinderData( "本地已同步" )]
        Downloaded,

        [AttachBinderData( "未同步" )]
        NotDownloaded
    }
}
