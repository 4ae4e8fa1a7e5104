using System;
using Privonex.toutiaoapi.HttpRequest.Enum;

namespace Privonex.toutiaoapi.HttpRequest
{
    /// <summary>
    /// 请求进度事件参数
    /// </summary>
    public class RequestHandlerEvent : EventArgs
    {
        public long TotalBytes { get; set; }
        public long ReadedBytes { get; set; }
        public ERequestState State { get; set; }
    }
}
