using System;

namespace Privonex.MainSDK.V2.MyModels.State
{
    /// <summary>
    /// Serializable; the field names here are the shape exchanged for queue lock status.
    /// </summary>
    [Serializable]
    public class QueueStatus
    {
        /// <summary>
        /// 唯一ID
        /// </summary>
        public string uniqueid { get; set; }
        /// <summary>
        /// 移除ID
        /// </summary>
        public string removeid { get; set; }
        /// <summary>
        /// 锁定时间
        /// </summary>
        public int locktime { get; set; } = 200000;
    }
}
