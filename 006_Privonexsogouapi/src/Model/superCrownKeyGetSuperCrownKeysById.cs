using System.Collections.Generic;
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 通过神回车关键词ID获取神回车关键词回复对象。
    /// </summary>
    public  class superCrownKeyGetSuperCrownKeysByIdRsp
    {
        /// <summary>
        /// 神回车关键词类型。
        /// </summary>
         public  List<CpcSuperCrownKeyTypeDto> cpcSuperCrownKeyTypes { get; set; } 
    }

    /// <summary>
    /// 通过账户ID获取推荐可用的神回车关键词请求对象。
    /// </summary>
    public  class superCrownKeyGetRecomKeysByAccountIdReq
    {
        /// <summary>
        /// 设备类型。
        /// </summary>
        public EDeviceType deviceType { get; set; }
    }

}
