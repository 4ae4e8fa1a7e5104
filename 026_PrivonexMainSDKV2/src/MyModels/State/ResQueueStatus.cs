/*
 * Serializable result model with one integer state, which defaults to zero.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.State
{
    [Serializable]
    public class ResQueueStatus
    {
        /// <summary>
        /// 状态
        /// </summary>
        public int state { get; set; }
    }
}
