using Jw.Common;
using Privonex.MainSDK.V2.MyEnums;
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
    /// <summary>
    /// 软件配置请求
    /// </summary>
    [Serializable]
    public class ReqConfig
    {
        public string t { get; set; }
    }

    /// <summary>
    /// All these types are marked Serializable so their public properties can be carried in service
    /// requests and responses.
    /// </summary>
    [Serializable]
    public class Configid
    {
        /// <summary>
        /// Identifies the product whose configuration is requested, using the same enum as proid in
        /// the other requests.
        /// </summary>
        public EProduct id { get; set; }
    }

    [Serializable]
    public class Soft_Config
    {
        public string vc { get; set; }
        public string vclg { get; set; }
        public string vcl { get; set; }
        public string vd { get; set; }
        public string vt { get; set; }
        public string vm { get; set; }
        public string iu { get; set; }
        public string uu { get; set; }
        public string uup { get; set; }
        public string su { get; set; }
        /// <summary>
        /// The three md5 fields are held as strings and are not checked here against any file.
        /// </summary>
        public string ifmd5 { get; set; }
        public string ufmd5 { get; set; }
        public string ufpmd5 { get; set; }
    }

    /// <summary>
    /// GetAppWebSite
    /// </summary>
    [Serializable]
    public class AppWebSiteReq
    {
        public EProduct proid { get; set; }
    }
    /// <summary>
    /// GetAppWebSite
    /// </summary>
    [Serializable]
    public class AppWebSiteRsp
    {
        /// <summary>
        /// May be null if the response omits the list, so readers should check before iterating.
        /// </summary>
        public List<string> sites { get; set; }
    }

    /// <summary>
    /// GetSoftBidBaiduLimtNum
    /// </summary>
    [Serializable]
    public class SoftBidBaiduLimtRsp
    {
        /// <summary>
        /// 普通会员限制
        /// </summary>
        public int NormalPer { get; set; }
        /// <summary>
        /// 高级会员限制
        /// </summary>
        public int AdvancedPer { get; set; }
        /// <summary>
        /// 终身会员限制
        /// </summary>
        public int UltimatePer { get; set; }
        /// <summary>
        /// 禁止采集(游客)
        /// </summary>
        public bool DisRequest { get; set; }
    }


    /// <summary>
    /// 普软操作日志请求Req
    /// </summary>
    [Serializable]
    public class SetSoftOpLogReq
    {
        public SetSoftOpLogReq()
        {
            // Every new request defaults to the client platform; a caller logging on behalf of
            // another platform must overwrite plat after construction.
            this.plat = EPlatform.EP_Client;
        }
        public string guid { get; set; }
        /// <summary>
        /// 产品
        /// </summary>
        public EProduct proid { get; set; }
        /// <summary>
        /// 平台
        /// </summary>
        public EPlatform plat { get; set; }
        /// <summary>
        /// 账号ID
        /// </summary>
        public long aid { get; set; }
        /// <summary>
        /// 账号名称
        /// </summary>
        public string an { get; set; }
        /// <summary>
        /// Operation type; the meaning of op, tags and opc depends on which value is set here.
        /// </summary>
        public ESoftOpLogType opt { get; set; }
        /// <summary>
        /// 关键词
        /// </summary>
        public string op { get; set; }
        /// <summary>
        /// 标签
        /// </summary>
        public List<string> tags { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string des { get; set; }
        /// <summary>
        /// 备用字段优设/可视化内容ID
        /// </summary>
        public string opc { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime opdt { get; set; }

    }

    /// <summary>
    /// 普软操作日志请求
    /// </summary>
    [Serializable]
    public class SoftOpLogReq : dsSearch
    {
        /// <summary>
        /// 账户ID
        /// </summary>
        public long uid { get; set; }
        /// <summary>
        /// 产品
        /// </summary>
        public List<EProduct> proids { get; set; }
        /// <summary>
        /// An empty or null list is passed as given; whether it means no filter is decided by the
        /// service, not here.
        /// </summary>
        public List<ESoftOpLogType> opts { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime dts { get; set; }
        /// <summary>
        /// The range is carried as two separate values with no check that dts precedes dte, so
        /// callers must order them themselves.
        /// </summary>
        public DateTime dte { get; set; }
        /// <summary>
        /// 操作的账户ID <平台 ，帐号ID<long>>
        /// </summary>
        public Dictionary<EPlatform, List<long>> paids { get; set; }
    }



}
