using System;

namespace Privonex.MainSDK.ServicesDeploy
{
    /// <summary>
    /// 请求头部Header
    /// </summary>
    [Serializable()]
    public class RequestHeader
    {       
        /// <summary>
        /// 用户认证令牌
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// 访问令牌
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        public long Timestamp { get; set; }
    }
}
