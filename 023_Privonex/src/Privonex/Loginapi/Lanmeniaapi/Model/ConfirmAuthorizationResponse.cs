using System;

namespace Privonex.Loginapi.Lanmeniaapi.Model
{
    /// <summary>
    /// 确认授权页面返回值
    /// </summary>
    [Serializable]
    public class ConfirmAuthorizationResponse
    {
        /// <summary>
        /// 成功或失败
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ret")]
        public bool Success { get; set; }
        /// <summary>
        /// 错误类型编码
        /// </summary>
        public string error { get; set; }
        /// <summary>
        /// 错误类型描述
        /// </summary>
        public string error_description { get; set; }
    }
}
