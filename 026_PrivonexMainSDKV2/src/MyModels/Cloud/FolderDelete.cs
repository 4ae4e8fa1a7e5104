/*
 * Serializable model that carries a single folder id and nothing else.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Cloud
{
    [Serializable]
    public class FolderDelete
    {
        public int FolderId { get; set; }
    }
}
