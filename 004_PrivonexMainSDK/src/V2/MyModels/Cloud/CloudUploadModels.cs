using System;

namespace Privonex.MainSDK.V2.MyModels.Cloud
{
    /// <summary>
    /// 云盘上传 (CloudService.UploadFile)
    /// </summary>
    [Serializable]
    public class UploadFile
    {
        /// <summary>本地文件路径</summary>
        public string FilePath { get; set; }
        /// <summary>原始文件名</summary>
        public string FileName { get; set; }
        /// <summary>文件描述</summary>
        public string FileDes { get; set; }
        /// <summary>文件归属文件夹，可不传</summary>
        public int FolderId { get; set; }
    }

    /// <summary>
    /// 临时上传token (CloudService.GetToken): temporary object-storage credentials and the bucket.
    /// </summary>
    [Serializable]
    public class AccessToken
    {
        public string Endpoint { get; set; }
        public string AccessKeyId { get; set; }
        public string AccessKeySecret { get; set; }
        public string SecurityToken { get; set; }
        public string BucketName { get; set; }
    }
}
