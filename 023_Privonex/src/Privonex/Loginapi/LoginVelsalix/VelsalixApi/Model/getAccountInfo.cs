/*
 * Serializable wrapper holding a single list of strings, requestData, for account-info calls.
 */
using System;
using System.Collections.Generic;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model
{
    [Serializable]
    public class getAccountInfo
    {
        /// <summary>
        /// 获取推广账户下指定属性指标返回数据
        /// </summary>
        public List<string> requestData { get; set; }
    }
}
