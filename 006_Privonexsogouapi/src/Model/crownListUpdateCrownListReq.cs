using System.Collections.Generic;
using Newtonsoft.Json;
using log4net;
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    //model for type:crownListUpdateCrownListReq@http://api.agent.sogou/sem/sms/v1/crownList/deleteCrownList
    public class crownListUpdateCrownListReq
    {
        /**
        *皇冠厂VIP标信息样式
        *
        *
        *crownListList
        */
        /// <summary>
        ///皇冠厂VIP标信息样式 crownListList
        /// </summary>
        public List<crownListType> crownListList { get; set; }
        /**
        *是否批量替换
        *
        *
        *isReplace
        */
        /// <summary>
        ///是否批量替换 isReplace
        /// </summary>
        public int isReplace { get; set; }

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
