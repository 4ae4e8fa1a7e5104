using System.Collections.Generic;
using Newtonsoft.Json;
using log4net;
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    //model for type:crownListGetCrownListByIdReq@http://api.agent.sogou/sem/sms/v1/crownList/deleteCrownList
    public class crownListGetCrownListByIdReq
    {
        /**
        *crownListIds
        */
        /// <summary>
        ///crownListIds
        /// </summary>
        public List<long> crownListIds { get; set; }
        /**
        *获取温馨提示，0其他 1温馨提示
        *
        *
        *getTemp
        */
        /// <summary>
        ///获取温馨提示，0其他 1温馨提示 getTemp
        /// </summary>
        public int? getTemp { get; set; }

        /**
        *设备类型
        | PC
        | MOBILE
        *
        *
        *deviceType
        */
        /// <summary>
        ///设备类型 | PC | MOBILE deviceType
        /// </summary>
        public EDeviceType deviceType { get; set; }
    }
}
