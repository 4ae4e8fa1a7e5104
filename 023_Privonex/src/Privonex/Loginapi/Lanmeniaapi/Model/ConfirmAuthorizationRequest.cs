using Newtonsoft.Json;
using System;



/* === 智学APIv3 SDK ===
 *
 * ConfirmAuthorization对象属性定义
 * @version v3.0.0
 * @since 2019-1-22
 */
namespace Privonex.Loginapi.Lanmeniaapi.Model
{
    /// <summary>
    /// 获取授权请求
    /// </summary>
    [Serializable]
    public class ConfirmAuthorizationRequest
    {
        /// <summary>
        /// （必填）平台账户名
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// （必填）平台账户秘密字
        /// </summary>
        public string password { get; set; }

        /// <summary>
        /// （必填）返回类型
        /// 值：code。使用授权码模式固定值为‘code’
        /// </summary>
        public string response_type => "code";

        /// <summary>
        /// （必填）应用ID
        /// </summary>
        public string client_id { get; set; }

        /// <summary>
        /// （必填）授权结果接收 URI
        /// 可由智学数字化综合管理系统获取管理员输入链接的域名进行匹配。
        /// </summary>
        public string redirect_uri { get; set; }

        /// <summary>
        /// 状态码
        /// 表示客户端的当前状态，authorization-code模式下，可以填redirectUri带回
        /// </summary>
        public string state { get; set; }

        /// <summary>
        /// （必填）验证码数值
        /// </summary>
        public string checkCode { get; set; }

        /// <summary>
        /// （必填）验证码key值
        /// </summary>
        public string captchakey { get; set; }
    }


}
