using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 删除神回车关键词回复对象。
    /// </summary>
    public  class superCrownKeyDeleteSuperCrownKeyRsp
    {
        /// <summary>
        /// 附加信息字段。
        /// </summary>
         public  string response { get; set; } 
    }

    /// <summary>
    /// 根据设备获取用户落地页请求对象, 不传设备和运营中心返回的是PC落地页信息, 传设备返回的是设备落地页信息, 传运营中心返回的是运营中心落地页信息, 获取视频落地页暂未开放。
    /// </summary>
    public  class redirectGetUserRedirectInfoReq
    {
        /// <summary>
        /// 落地页类型 默认传0 0:PC落地页 1:WAP落地页 2:配置WAP关注的落地页 3:视频落地页-暂未开放 false:平台侧则可在此传false 5:通过wap3跳转。
        /// </summary>
        public int redirectType { get; set; }
        /// <summary>
        /// 落地页路径, 如落地页类型是视频落地页，redirectPath传vmobile; 落地页类型是PC落地页，redirectPath传pcweb。
        /// </summary>
        public string redirectPath { get; set; }
        /// <summary>
        /// 落地页唯一key, 如落地页类型是视频落地页, redirectKey传kr字段; 如落地页类型是PC落地页, redirectKey传wapId-pageSn-devices。
        /// </summary>
        public string redirectKey { get; set; }
        /// <summary>
        /// true拿落地页参数,false拿视频落地页。
        /// </summary>
        public OptType opt { get; set; }
    }

}
