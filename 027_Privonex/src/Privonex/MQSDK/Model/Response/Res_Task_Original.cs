using System;

namespace Privonex.MQSDK.Model.Response
{
    /// <summary>
    /// 队列消息原文：加密的任务数据及加密所用的时间戳
    /// </summary>
    [Serializable]
    public class Res_Task_Original
    {
        /// <summary>
        /// 加密后的Res_Task_Info
        /// </summary>
        public string data { get; set; }
        /// <summary>
        /// 加密时间戳
        /// </summary>
        public long timestamp { get; set; }
    }
}
