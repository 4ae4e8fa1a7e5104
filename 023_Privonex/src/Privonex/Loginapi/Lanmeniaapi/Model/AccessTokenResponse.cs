using System;
using System.Collections.Generic;

namespace Privonex.Loginapi.Lanmeniaapi.Model
{
    /// <summary>
    /// 获取AccessToken返回值
    /// </summary>
    [Serializable]
    public class AccessTokenResponse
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
        /// <summary>
        /// 广告主授权的数据范围
        /// </summary>
        public List<int> scope { get; set; }
        /// <summary>
        /// accessToken 
        /// </summary>
        public string access_token { get; set; }
        /// <summary>
        /// 目前固定是1，表示 Bearer 认证方式（RFC6750）
        /// </summary>
        public int token_type { get; set; }
        /// <summary>
        /// accessToken 过期时间，单位：秒
        /// </summary>
        public long expires_in { get; set; }
        /// <summary>
        /// refreshToken
        /// </summary>
        public string refresh_token { get; set; }
    }
}
