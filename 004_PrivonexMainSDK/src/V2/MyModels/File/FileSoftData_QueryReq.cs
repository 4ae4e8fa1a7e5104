using System;
using Privonex.MainSDK.V2.MyModels.Search;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.File
{
    /// <summary>
    /// Query filter for a user's stored data files. Properties left at their default (null strings,
    /// null dates) are sent as-is, so the filter shape depends on the serializer's null handling.
    /// sd and ed are nullable, so either end of the range can be left open.
    /// </summary>
    public class FileSoftData_QueryReq: iSearch
    {
        /// <summary>
        /// 用户标识
        /// </summary>
        public long uid { get; set; }

        /// <summary>
        /// 产品标识 
        /// </summary>
        public EProduct proid { get; set; }

        /// <summary>
        /// 任务标识，宿主软件的专属功能编号
        /// </summary>
        public string tid { get; set; }

        /// <summary>
        /// 用户设备标识
        /// </summary>
        public string dc { get; set; }


        /// <summary>
        /// 开始创建日期
        /// </summary>
        public DateTime? sd { get; set; }

        /// <summary>
        /// 结束分发日期
        /// </summary>
        public DateTime? ed { get; set; }
    }


    /// <summary>
    /// Full registration record for one uploaded data file: file details plus its storage name
    /// (bn), storage key (bk) and md5 checksum, tied to a product, task and device.
    /// </summary>
    public class FileSoftDataAPISetReq
    {
        /// <summary>
        /// 文件名（不包括路径和扩展名）
        /// </summary>
        public string fn { get; set; }

        /// <summary>
        /// 副文件名 
        /// </summary>
        public string fext { get; set; }

        /// <summary>
        /// 文件长度
        /// </summary>
        public long fl { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime fcd { get; set; }

        /// <summary>
        /// BOS名称
        /// </summary>
        public string bn { get; set; }

        /// <summary>
        /// BOSKEY
        /// </summary>
        public string bk { get; set; }

        /// <summary>
        /// md5
        /// </summary>
        public string md5 { get; set; }

        /// <summary>
        /// 产品标识 
        /// </summary>
        public EProduct proid { get; set; }

        /// <summary>
        /// 任务标识，宿主软件的专属功能编号
        /// </summary>
        public string tid { get; set; }

        /// <summary>
        /// 文件类别
        /// </summary>
        public int ft { get; set; }

        /// <summary>
        /// 用户设备标识
        /// </summary>
        public string dc { get; set; }

        /// <summary>
        /// 账户、平台、文件 (set by FileService.putSoftData from FileSoftData_SetReq)
        /// </summary>
        public long accid { get; set; }
        public EPlatform pf { get; set; }
        public string fid { get; set; }
    }


    /// <summary>
    /// Subset of the registration record holding only the product, task and device identifiers,
    /// with none of the file details.
    /// </summary>
    public class FileSoftData_SetReq
    {
        /// <summary>
        /// 产品标识 
        /// </summary>
        public EProduct proid { get; set; }

        /// <summary>
        /// 任务标识，宿主软件的专属功能编号
        /// </summary>
        public string tid { get; set; }

        /// <summary>
        /// 用户设备标识
        /// </summary>
        public string dc { get; set; }

        /// <summary>
        /// 账户、平台、文件类型、文件 (passed on by FileService.putSoftData)
        /// </summary>
        public long accid { get; set; }
        public EPlatform pf { get; set; }
        public int ft { get; set; }
        public string fid { get; set; }
    }


    /// <summary>
    /// One query result. cd and ed arrive as strings rather than DateTime, so any parsing or
    /// comparison of them is up to the caller.
    /// </summary>
    public class FileSoftData_ItemRsp
    {
        /// <summary>
        /// 用户标识
        /// </summary>
        public long uid { get; set; }

        /// <summary>
        /// 产品标识 
        /// </summary>
        public EProduct proid { get; set; }

        /// <summary>
        /// 任务标识，宿主软件的专属功能编号
        /// </summary>
        public string tid { get; set; }

        /// <summary>
        /// 用户设备标识
        /// </summary>
        public string dc { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string cd { get; set; }

        /// <summary>
        /// 分发时间
        /// </summary>
        public string ed { get; set; }
    }

}
