/*
 * Serializable folder node whose Child list holds nested FolderItem nodes, so a list of them forms
 * a tree; Depth and ParentId record where it sits.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Cloud
{
    [Serializable]
    public class FolderItem
    {
        public int FolderId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 文件夹深度
        /// </summary>
        public short Depth { get; set; }

        /// <summary>
        /// 上级文件夹
        /// </summary>
        public int ParentId { get; set; }

        /// <summary>
        /// No value is set here, so Child stays null until a caller assigns a list.
        /// </summary>
        public List<FolderItem> Child { get; set; }
    }
}
