using System.Collections.Generic;
using Newtonsoft.Json;
using log4net;
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    //model for type:base.crownListGetCrownListByGrpIdItem
    public class crownListGetCrownListByGrpIdItem
    {
        /**
        *cpcGrpId
        */
        /// <summary>
        ///cpcGrpId
        /// </summary>
        public long? cpcGrpId { get; set; }
        /**
        *crownListList
        */
        /// <summary>
        ///crownListList
        /// </summary>
        public List<crownListType> crownListList { get; set; }
    }
}
