/*
 * Serializable model whose only field is a CloudType value.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Cloud
{
    [Serializable]
    public class FolderList
    {
        /// <summary>
        /// 文件柜类型
        /// </summary>
        public CloudType Type { get; set; }
    }
}
