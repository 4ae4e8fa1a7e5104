using System;
using Privonex.Loginapi.baiduapi;

namespace Privonex.Loginapi.baiduapi.Model
{
    /// <summary>
    /// 请求账户信息
    /// </summary>
    [Serializable]
    public class getLoginApiAccountInfo
    {
        /// <summary>
        /// 需要查询的账户字段
        /// </summary>
        public string[] accountFields { get; set; }
    }
}
