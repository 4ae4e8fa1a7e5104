using System;

namespace Privonex.MainSDK.V2.MyModels.Cloud
{
    /// <summary>
    /// Request to create a folder; Depth and ParentId are sent as given and not checked here.
    /// </summary>
    [Serializable]
    public class FolderAdd
    {
        /// <summary>
        /// 文件柜类型
        /// </summary>
        public CloudType Type { get; set; }

        /// <summary>
        /// 文件夹深度
        /// </summary>
        public short Depth { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 上级文件夹
        /// </summary>
        public int ParentId { get; set; }
    }
}
