using System;
using Privonex.toutiaoapi.Api;

namespace Privonex.toutiaoapi
{
    /// <summary>
    /// 接口返回结果：平台的 code/message/data/request_id，加上本地判定的状态
    /// </summary>
    [Serializable]
    public class ApiResult<T> where T : class, new()
    {
        public EResutStatus status { get; set; }
        public long code { get; set; }
        public string message { get; set; }
        public T data { get; set; }
        public string request_id { get; set; }
    }
}
