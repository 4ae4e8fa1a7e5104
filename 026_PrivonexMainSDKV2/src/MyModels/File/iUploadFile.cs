/*
 * Holds one uploaded file's metadata as plain settable properties; nothing validates or defaults
 * them, so strings start null and numbers start at zero.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.File
{
    [Serializable]
    public class iUploadFile
    {
        public long ProId { get; set; }
        public long Type { get; set; }
        public string FileId { get; set; }
        public string FileName { get; set; }
        public string FileExt { get; set; }
        public long FileLength { get; set; }
        public string FileDescribe { get; set; }
        public string ETag { get; set; }
        public string Bucket { get; set; }
        public string BKey { get; set; }
    }

}
