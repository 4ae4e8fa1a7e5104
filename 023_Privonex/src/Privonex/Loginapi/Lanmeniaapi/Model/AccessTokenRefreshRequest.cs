using Newtonsoft.Json;
using System;

/* === 智学APIv3 SDK ===
 *
 * AccessToken对象属性定义
 * @version v3.0.0
 * @since 2019-1-22
 */
namespace Privonex.Loginapi.Lanmeniaapi.Model
{
    /// <summary>
    /// 刷新AccessToken时长
    /// </summary>
    [Serializable]
    public class AccessTokenRefreshRequest
    {
        /// <summary>
        /// （必填）授权方式
        /// 值：refresh_token
        /// </summary>
        public string grant_type => "refresh_token";

        /// <summary>
        /// （必填）刷新令牌
        /// </summary>
        public string refresh_token { get; set; }


    }


}
