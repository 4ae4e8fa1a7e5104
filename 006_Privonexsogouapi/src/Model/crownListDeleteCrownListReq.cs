using System.Collections.Generic;
using Newtonsoft.Json;
using log4net;
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    //model for type:crownListDeleteCrownListReq@http://api.agent.sogou/sem/sms/v1/crownList/deleteCrownList
    public class crownListDeleteCrownListReq
    {
        /**
        *crownListIds
        */
        /// <summary>
        ///crownListIds
        /// </summary>
        public List<long> crownListIds { get; set; }
        /**
        *temp
        */
        /// <summary>
        ///temp
        /// </summary>
        public int temp { get; set; }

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
