using System.Collections.Generic;
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 添加神回车关键词回复对象。
    /// </summary>
    public  class superCrownKeyAddSuperCrownKeyRsp
    {
        /// <summary>
        /// 神回车关键词类型, 当前的神回车映射关系, 此对象用cpMerkCcpType关联, 即神回车关键词cpMerkCcpType需与神回车映射cpMerkCcpType相对应。
        /// </summary>
         public  List<CpcSuperCrownKeyTypeDto> cpcSuperCrownKeyTypes { get; set; } 
    }

    /// <summary>
    /// 删除神回车关键词请求对象。
    /// </summary>
    public  class superCrownKeyDeleteSuperCrownKeyReq
    {
        /// <summary>
        /// 设备类型。
        /// </summary>
        public EDeviceType deviceType { get; set; }
        /// <summary>
        /// 神回车关键词ID, 关键词ID, 通输入调用以下API获得:cpc.featureTool.getCrownKeyWordCpcInfo。
        /// </summary>
        public List<long> cpcIds { get; set; } 
    }

}
