/*
 * Serializable model that pairs a folder id with a name string.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Cloud
{
    [Serializable ]
    public class FolderEdit
    {
        public int FolderId { get; set; }

        public string  Name { get; set; }
    }
}
