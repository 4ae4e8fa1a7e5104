using System.Collections.Generic;
using Newtonsoft.Json;
using log4net;
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    //model for type:crownListAddCrownListRsp@http://api.agent.sogou/sem/sms/v1/crownList/deleteCrownList
    public class crownListAddCrownListRsp
    {
        /**
        *crownListList
        */
        /// <summary>
        ///crownListList
        /// </summary>
        public List<crownListType> crownListList { get; set; }
    }
}
