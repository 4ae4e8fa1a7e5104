using System;

namespace Privonex.Ads
{
    /// <summary>
    /// 接口原始应答：头 + 内容（加密串，解密后为 JSON）
    /// </summary>
    [Serializable]
    public class ResutDataRequest
    {
        /// <summary>
        /// 头
        /// </summary>
        public ResutHeader Header { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Body { get; set; }
    }
}
