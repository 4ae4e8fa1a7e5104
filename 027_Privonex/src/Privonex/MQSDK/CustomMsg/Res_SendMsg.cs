using System;

namespace Privonex.MQSDK.CustomMsg
{
    /// <summary>
    /// 上传数据返回对象
    /// </summary>
    [Serializable]
    public class Res_SendMsg
    {
        /// <summary>
        /// TaskID
        /// </summary>
        public string TaskID { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public ESendMsgType Type { get; set; }

        /// <summary>
        /// byte 转换成 HEX 字符串
        /// </summary>
        public string Data { get; set; }

    }
}
