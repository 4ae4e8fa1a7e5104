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
    /// 获取AccessToken请求
    /// </summary>
    [Serializable]
    public class AccessTokenRequest
    {
        /// <summary>
        /// （必填）授权方式
        /// 值：authorization_code
        /// </summary>
        public string grant_type => "authorization_code";

        /// <summary>
        /// （必填）授权码
        /// 需与获取免登授权码接口中填写的 client_id 对应。获取授权码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// （必填）应用ID
        /// </summary>
        public string client_id { get; set; }

        /// <summary>
        /// （必填）授权结果接收 URI
        /// 需与获取免登授权码接口中填写的 redirect_uri 对应
        /// </summary>
        public string redirect_uri { get; set; }

        /// <summary>
        /// （必填）应用SecretKey
        /// 在智学数字化综合管理系统接入中心应用详情页的授权信息栏目查看
        /// </summary>
        public string client_secret { get; set; }


    }


}
