/*
 * Generic result that adds a typed body to the fields inherited from LoginApiSogouResult.
 */
using System;
using Privonex.Loginapi.LoginSogou.SogouApi.Model;

namespace Privonex.Loginapi.LoginSogou.SogouApi.Common
{
    [Serializable]
    public class LoginApiResult<T> : LoginApiSogouResult
    {
        /// <summary>
        /// 返回对应的body数据
        /// </summary>
        public T body { get; set; }
    }
}
