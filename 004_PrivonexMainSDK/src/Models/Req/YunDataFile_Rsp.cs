/*
 * Holds a response carrying a list of file entries; each entry repeats the uid, tid and dc fields
 * of the request types, plus an ed value kept as a string.
 */
using System.Collections.Generic;

namespace Privonex.MainSDK.Models.Req
{
    public class YunDataFile_Rsp
    {

        public List<YunDataFile_ItemRsp> ls { get; set; }

    }

    public class YunDataFile_ItemRsp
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
        public string ed { get; set; }
    }
}
