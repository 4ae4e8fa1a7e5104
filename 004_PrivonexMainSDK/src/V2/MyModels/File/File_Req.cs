using System;
using System.Collections.Generic;
using Privonex.MainSDK.V2.MyModels.Search;
using Newtonsoft.Json;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.File
{
    /// <summary>
    /// 文件上报请求参数
    /// </summary>
    public class FileReportApiReq
    {
        /// <summary>
        /// 文件名 可以不填写
        /// </summary>
        public string fn { get; set; }
        /// <summary>
        /// 文件扩展名 可以不填
        /// </summary>
        public string fext { get; set; }
        /// <summary>
        /// 文件大小
        /// </summary>
        public long fl { get; set; }
        /// <summary>
        /// 文件生产时间 请填写utc时间控制在上报时间2个小时之内
        /// </summary>
        public DateTime fcd { get; set; }

        /// <summary>
        /// oss bucketname
        /// </summary>
        public string bn { get; set; }

        /// <summary>
        /// oss bucketkey
        /// </summary>
        public string bk { get; set; }

        /// <summary>
        /// 文件md5
        /// </summary>
        public string md5 { get; set; }
        /// <summary>
        /// 平台类型
        /// </summary>
        public EPlatform PF { get; set; }
        /// <summary>
        ///  用户的AccId
        /// </summary>
        public long AId { get; set; }
        /// <summary>
        /// 用户账号
        /// </summary>
        public string AccN { get; set; }
        /// <summary>
        /// 用户昵称
        /// </summary>
        public string RptN { get; set; }
        /// <summary>
        /// 填0
        /// </summary>
        public int RptT { get; set; }
        /// <summary>
        /// 角色关系 取值范围 1 2 3 4  From Camp 角色战位
        /// </summary>
        public int RFT { get; set; }
        /// <summary>
        /// 开始时间 UTC
        /// </summary>
        public DateTime RSD { get; set; }
        /// <summary>
        /// 结束时间UTC
        /// </summary>
        public DateTime RED { get; set; }
        /// <summary>
        /// 打击部位
        /// </summary>
        public int RptP { get; set; }
        /// <summary>
        /// 反馈描述建议
        /// </summary>
        public string Desc { get; set; }
    }

    /// <summary>
    /// 文件上报请求参数
    /// </summary>
    public class FileReport_Req
    {
        /// <summary>
        /// 平台id
        /// </summary>
        public EPlatform PF { get; set; }
        /// <summary>
        /// 通行证id
        /// </summary>
        public long AId { get; set; }

        /// <summary>
        /// 通行证
        /// </summary>
        public string AccN { get; set; }

        /// <summary>
        /// 反馈人用户名
        /// </summary>
        public string RptN { get; set; }

        /// <summary>
        /// 文件类型  填0
        /// </summary>
        public int RptT { get; set; }
        /// <summary>
        /// 角色关系  1：友军 2战友 3敌军 4敌对
        /// </summary>
        public int RFT { get; set; }
        /// <summary>
        ///作弊开始时间
        /// </summary>
        public DateTime RSD { get; set; }
        /// <summary>
        /// 作弊结束时间
        /// </summary>
        public DateTime RED { get; set; }
        /// <summary>
        ///作弊部称
        /// </summary>
        public int RptP { get; set; }
        /// <summary>
        ///作弊描述
        /// </summary>
        public string Desc { get; set; }
    }
    /// <summary>
    /// 文件请求列表参数
    /// </summary>
    public class FileReport_GetListReq : iSearch
    {
        /// <summary>
        /// 文件id列表
        /// </summary>

        public List<long> ids { get; set; }

        /// <summary>
        /// 文件状态
        /// </summary>
        public int es { get; set; }
    }

    /// <summary>
    /// 分享返回参数
    /// </summary>
    public class FileReport_ShareItemRsp
    {
        /// <summary>
        /// 分享id
        /// </summary>
        public long FId { get; set; }
        /// <summary>
        /// 分享视频名
        /// </summary>

        public string RN { get; set; }

        /// <summary>
        /// 文件类型 1图片 2.视频 3.存档文件
        /// </summary>
        public int FNT { get; set; }

        /// <summary>
        /// 分享内容
        /// </summary>
        public string CT { get; set; }
        /// <summary>
        /// 平台
        /// </summary>
        public EPlatform PF { get; set; }

        /// <summary>
        /// 发送方
        /// </summary>
        public string SD { get; set; }
        /// <summary>
        /// 接收方
        /// </summary>
        public string ED { get; set; }
        /// <summary>
        /// 接收方允许看
        /// </summary>
        public string EP { get; set; }
        /// <summary>
        /// 分享目的
        /// </summary>
        public int RP { get; set; }
        /// <summary>
        /// 反馈人id
        /// </summary>

        public long AID { get; set; }
    }

    /// <summary>
    /// 删除请求参数
    /// </summary>
    public class FileReport_DelReq
    {
        /// <summary>
        /// 资源id列表
        /// </summary>

        public List<long> ids { get; set; }
    }

    /// <summary>
    /// 云文件鉴权信息返回值
    /// </summary>
    [Serializable]
    public class YunFileTokenRsp
    {
        /// <summary>
        /// 访问key
        /// </summary>
        public string akId { get; set; }
        /// <summary>
        /// 访问密钥
        /// </summary>
        public string sak { get; set; }
        public string st { get; set; }
        /// <summary>
        /// 云文件桶
        /// </summary>
        public string bn { get; set; }
        /// <summary>
        /// 云文件桶key
        /// </summary>
        public string bk { get; set; }
        public DateTime epd { get; set; }
        /// <summary>
        /// All members get a non-null default here, so a freshly built object has readable values
        /// before any deserialization or assignment.
        /// </summary>
        public YunFileTokenRsp()
        {
            // Strings start empty rather than null. Newtonsoft.Json runs this constructor first
            // and then sets only the fields present in the JSON, so a field missing from the
            // response stays empty. An explicit JSON null still overwrites it with null.
            akId = string.Empty;
            sak = string.Empty;
            st = string.Empty;
            bn = string.Empty;
            bk = string.Empty;
            // The default is the local clock at construction (DateTime.Now, Kind Local), not UTC
            // like the request times above. It is replaced only when the JSON carries this field,
            // so a response without it holds the moment the object was built.
            epd = DateTime.Now;
        }
    }
}
