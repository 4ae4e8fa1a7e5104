using System;
using TencentEnums;

namespace Privonex.Loginapi.LoginTencent.TencentApi
{
    /// <summary>
    /// A Tencent marketing API reply: code and message as the API sends them, the data, and the
    /// status worked out from the code (0 is Sucessed).
    /// </summary>
    [Serializable]
    internal class ApiResult<T> where T : class, new()
    {
        public LoginTencentStatus status { get; set; }
        public long code { get; set; }
        public string message { get; set; }
        public T data { get; set; }
    }
}
