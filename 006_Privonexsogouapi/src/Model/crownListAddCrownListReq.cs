using System.Collections.Generic;
using Newtonsoft.Json;
using log4net;
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    //model for type:crownListAddCrownListReq@http://api.agent.sogou/sem/sms/v1/crownList/deleteCrownList
    public class crownListAddCrownListReq
    {
        /**
        *crownListList
        */
        /// <summary>
        ///crownListList
        /// </summary>
        public List<crownListType> crownListList { get; set; }

        /**
        *设备类型
        *
        *
        *deviceType
        */
        /// <summary>
        ///设备类型 deviceType
        /// </summary>
        public EDeviceType deviceType { get; set; }
    }
}
