using System;
using Privonex.MQSDK.MyEnum;

namespace Privonex.MQSDK.Model.Response
{
    /// <summary>
    /// 任务触发的用户信息
    /// </summary>
    [Serializable]
    public class Res_Task_User
    {
        /// <summary>
        /// 资源编号
        /// </summary>
        public string resources { get; set; }
        /// <summary>
        /// 链路
        /// </summary>
        public string broker { get; set; }
        /// <summary>
        /// 客户端类型
        /// </summary>
        public EClientType type { get; set; }
        /// <summary>
        /// 设备编号
        /// </summary>
        public string clientid { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string user { get; set; }
        /// <summary>
        /// 用户密码
        /// </summary>
        public string pwd { get; set; }
    }
}
