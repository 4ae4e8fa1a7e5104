using System.Collections.Generic;
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 补充神回车关键词回复对象。
    /// </summary>
    public  class superCrownKeyUpdateSuperCrownKeyRsp
    {
        /// <summary>
        /// 神回车关键词类型。
        /// </summary>
         public  List<CpcSuperCrownKeyTypeDto> cpcSuperCrownKeyTypes { get; set; } 
    }

    /// <summary>
    /// 通过神回车关键词ID获取神回车关键词请求对象。
    /// </summary>
    public  class superCrownKeyGetSuperCrownKeysByIdReq
    {
        /// <summary>
        /// 设备类型。
        /// </summary>
        public EDeviceType deviceType { get; set; }
        /// <summary>
        /// 神回车关键词ID列表, 关键词ID, 通输入调用以下API获得:cpc.featureTool.getCrownKeyWordCpcInfo。
        /// </summary>
        public List<long> cpcIds { get; set; } 
    }

}
