using System;

namespace Privonex.zenriria.HttpRequest
{
    /// <summary>
    /// Http请求配置信息用于判断是否使用系统配置的Http内容
    /// </summary>
    public static class HttpRequestConfig
    {
        /// <summary>
        /// 判断是否使用系统代理
        /// </summary>
        public static Boolean IsProxyOpen { get; set; }
    }
}
