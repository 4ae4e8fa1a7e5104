using System.Collections.Generic;
using Newtonsoft.Json;
using log4net;
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    //model for type:crownListGetCrownListByGrpIdRsp@http://api.agent.sogou/sem/sms/v1/crownList/deleteCrownList
    public class crownListGetCrownListByGrpIdRsp
    {
        /**
        *grpCrownListList
        */
        /// <summary>
        ///grpCrownListList
        /// </summary>
        public List<crownListGetCrownListByGrpIdItem> grpCrownListList { get; set; }
    }
}
