#pragma warning disable 1591

namespace Privonex.MainSDK.V2.MyModels.File
{
    using System.Collections.Generic;
    using System.IO;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Privonex.MainSDK.V2.MyModels;
    using Privonex.MainSDK.V2.MyEnums;
using Jw.Common;
    
    
    /// <summary>
    /// 客户端返回链接
    /// </summary>
    public class FileSoftData_UrlItem
    {
        
        /// <summary>
        /// 文件链接
        /// </summary>
        public string url { get; set; }
    }
    
    /// <summary>
    /// 查询软盘文件占用大小
    /// </summary>
    public class FileSoftDataLength_Req
    {
        
        /// <summary>
        /// 查询类型
        /// </summary>
        public List<EFileYunType> fts { get; set; }
        
        /// <summary>
        /// 查询应用
        /// </summary>
        public List<EProduct> proids { get; set; }
        
        /// <summary>
        /// 查询平台
        /// </summary>
        public List<EPlatform> pfs { get; set; }
        
        /// <summary>
        /// 账号
        /// </summary>
        public List<long> accids { get; set; }
    }
    
    /// <summary>
    /// 返回整个查询的Byte大小
    /// </summary>
    public class FileSoftDataLength_Rsp
    {
        
        /// <summary>
        /// Total byte size for the whole query, as the class summary states. It is a long because a
        /// sum over several accounts, apps, platforms and file types can pass the int limit of
        /// 2,147,483,647 bytes. For example, 3 GB is 3,221,225,472 bytes, which would overflow an
        /// int.
        /// </summary>
        public long len { get; set; }
    }
    
    /// <summary>
    /// 删除软盘文件
    /// </summary>
    public class FileSoftData_DelReq
    {
        
        /// <summary>
        /// 文件ID
        /// </summary>
        public List<string> fids { get; set; }
    }
}
