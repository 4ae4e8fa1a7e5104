using System;

namespace Privonex.MQSDK.Model.Response
{
    /// <summary>
    /// 消息处理状态回报
    /// </summary>
    [Serializable]
    public class MsgTopicCallbackReq
    {
        /// <summary>
        /// 消息ID（Res_Task_Info.id）
        /// </summary>
        public string messageid { get; set; }
        /// <summary>
        /// 队列类型
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 处理状态
        /// </summary>
        public int status { get; set; }
    }
}
