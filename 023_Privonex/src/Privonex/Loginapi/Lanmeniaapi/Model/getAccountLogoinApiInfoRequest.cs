using System;

namespace Privonex.Loginapi.Lanmeniaapi.Model
{
    /// <summary>
    /// 获取账户信息请求
    /// </summary>
    [Serializable]
    public class getAccountLogoinApiInfoRequest
    {
        /// <summary>
        /// 请求数据
        /// </summary>
        public string[] requestData { get; set; }
    }

}
