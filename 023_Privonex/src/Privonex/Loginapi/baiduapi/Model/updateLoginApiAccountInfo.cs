using System;

namespace Privonex.Loginapi.baiduapi.Model
{
    /// <summary>
    /// 修改账户信息
    /// </summary>
    [Serializable]
    public class updateLoginApiAccountInfo
    {
        /// <summary>
        /// 账户信息
        /// </summary>
        public LoginApiAccountInfoType accountInfo { get; set; }
    }
}
