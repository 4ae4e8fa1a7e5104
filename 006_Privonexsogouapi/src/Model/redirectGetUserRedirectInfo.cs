using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 根据设备获取落地页回复对象, 不传设备和运营中心返回的是PC落地页信息, 传设备返回的是设备落地页信息, 传运营中心返回的是运营中心落地页信息, 获取视频落地页暂未开放。
    /// </summary>
    public  class redirectGetUserRedirectInfoRsp
    {
        /// <summary>
        /// 落地页类型。
        /// </summary>
         public  string redirectInfoType { get; set; } 
    }

    /// <summary>
    /// 根据推广单元获取落地页请求对象, 只支持获取移动端落地页地址。
    /// </summary>
    public  class redirectGetAgentRedirectInfoReq
    {
        /// <summary>
        /// 落地页类型: 默认传0 0:PC落地页 1:WAP落地页 2:配置WAP关注的落地页 3:视频落地页-暂未开放 false:平台侧则可在此传false 5:通过wap3跳转。
        /// </summary>
        public int redirectType { get; set; }
        /// <summary>
        /// true是拿落地页参数,false是拿视频落地页。
        /// </summary>
        public OptType opt { get; set; }
    }

}
