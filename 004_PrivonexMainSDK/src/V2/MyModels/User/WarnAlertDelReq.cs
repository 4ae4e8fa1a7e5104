using System.Collections.Generic;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 流量预警-删除请求数据包
    /// </summary>
    public class WarnAlertDelReq
    {
        /// <summary>
        /// 预警数据列表
        /// </summary>
        public System.Collections.Generic.List<WarnAlertDelItem> ls { get; set; }
    }

    /// <summary>
    /// 预警数据
    /// </summary>
    public class WarnAlertDelItem
    {
       /// <summary>
        ///用户ID
        /// </summary>
	    public long uid {get;set;}

       /// <summary>
        ///客户端类型
        /// </summary>
	    public EPlatform plat {get;set;}

       /// <summary>
        ///账户ID
        /// </summary>
	    public long aid {get;set;}

    }
}
