using System;

namespace Privonex.MainSDK.V2.MyModels.File
{
    /// <summary>
    /// 上传投放数据 (FileService.UploadFile): the local file and what it belongs to.
    /// </summary>
    [Serializable]
    public class UploadFile
    {
        public long Proid { get; set; }
        public long Type { get; set; }
        /// <summary>本地文件路径</summary>
        public string FilePath { get; set; }
        /// <summary>文件名 (the extension of FilePath is added when missing)</summary>
        public string FileName { get; set; }
        /// <summary>文件描述</summary>
        public string FileDes { get; set; }
    }

    /// <summary>
    /// 获取上传凭证 (/File/GetAccess)
    /// </summary>
    [Serializable]
    public class GetAccess
    {
        public long Proid { get; set; }
        public long Type { get; set; }
    }

    /// <summary>
    /// 上传凭证: temporary object-storage credentials, the bucket, the key prefix and the file id.
    /// </summary>
    [Serializable]
    public class ResAccess
    {
        public string Endpoint { get; set; }
        public string AccessKeyId { get; set; }
        public string AccessKeySecret { get; set; }
        public string SecurityToken { get; set; }
        public string BucketName { get; set; }
        public string Key { get; set; }
        public string FileId { get; set; }
    }

    /// <summary>
    /// 修改关键词文件的描述 (/File/EditDescript): the file id and its new description, named as in
    /// FileSoftData_DelReq (fids) and FileSoftData_SetReq (dc).
    /// </summary>
    [Serializable]
    public class FileSoftDataDescriptEdit_Req
    {
        public string fid { get; set; }
        public string dc { get; set; }
    }
}
