using System;


namespace Privonex.MQSDK.CustomMsg
{
    /// <summary>
    /// 执行任务请求对象
    /// </summary>
    [Serializable]
    public class Req_SendMsg
    {
        /// <summary>
        /// byte 转换成 HEX 字符串
        /// </summary>
        public string Data { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public ESendMsgType Type { get; set; }
    }
}
