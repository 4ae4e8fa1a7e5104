using System;

namespace Privonex.MainSDK.Models.Req
{
    /// <summary>
    /// Identifies one data file by user, tid and dc; tid and dc must match the values used when the
    /// file was uploaded.
    /// </summary>
    public class YunDataFile_Req
    {
        /// <summary>
        /// 用户Uid
        /// </summary>
        public long uid { get; set; }

        /// <summary>
        /// 同上传时用的tagid
        /// </summary>
        public string tid { get; set; }
        /// <summary>
        /// 同上传时用的destcomm
        /// </summary>
        public string dc { get; set; }
    }

    /// <summary>
    /// Adds an optional date range; either bound may be left null.
    /// </summary>
    public class YunDataFileQuery_Req
    {
        /// <summary>
        /// 用户Uid
        /// </summary>
        public long uid { get; set; }

        /// <summary>
        /// 同上传时用的tagid
        /// </summary>
        public string tid { get; set; }
        /// <summary>
        /// 同上传时用的destcomm
        /// </summary>
        public string dc { get; set; }
        /// <summary>
        /// 日期下限
        /// </summary>
        public DateTime? sd { get; set; }
        /// <summary>
        /// 日期上限
        /// </summary>
        public DateTime? ed { get; set; }
    }
}
