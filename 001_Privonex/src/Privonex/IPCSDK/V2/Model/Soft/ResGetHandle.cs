using System;

namespace Privonex.IPCSDK.V2.Model.Soft
{
    /// <summary>
    /// 返回APP启动唯一标识
    /// </summary>
    [Serializable]
    public class ResGetHandle
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        public string Handle { get; set; }
    }
}
