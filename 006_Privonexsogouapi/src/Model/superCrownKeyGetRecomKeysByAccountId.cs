using System.Collections.Generic;
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 通过账户ID获取推荐可用的神回车关键词回复对象。
    /// </summary>
    public  class superCrownKeyGetRecomKeysByAccountIdRsp
    {
        /// <summary>
        /// 神回车关键词类型。
        /// </summary>
         public  List<CpcSuperCrownKeyTypeDto> cpcSuperCrownKeyTypes { get; set; } 
    }

    /// <summary>
    /// 添加神回车关键词请求对象。
    /// </summary>
    public  class superCrownKeyAddSuperCrownKeyReq
    {
        /// <summary>
        /// 设备类型。
        /// </summary>
        public EDeviceType deviceType { get; set; }
        /// <summary>
        /// 神回车关键词类型, 当前的神回车映射关系, 此对象用cpMerkCcpType关联, 即神回车关键词cpMerkCcpType需与神回车映射cpMerkCcpType相对应。
        /// </summary>
        public List<CpcSuperCrownKeyTypeDto> cpcSuperCrownKeyTypes { get; set; } 
    }

}
