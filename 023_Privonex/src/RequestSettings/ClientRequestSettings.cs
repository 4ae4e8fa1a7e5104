/*
 * Holds process-wide static request settings: an on/off flag, a configuration key, a readonly
 * default host value, and three string-keyed dictionaries for tokens, their expiry times and
 * session values.
 */
using Pro.Common;
using Pro.Custom.HttpRequest;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Api.Core;

namespace RequestSettings
{
    /// <summary>
    /// Dictionary&lt;TKey,TValue&gt; is not thread-safe, so code that writes these shared caches
    /// from several threads must lock around them.
    /// </summary>
    class ClientRequestSettings
    {
        #region 当前Office的本地与线上请求参数
        /// <summary>
        /// [1] 当前Office的请求参数
        /// </summary>

        //增加了p多种客户端获取
        public static bool IsEnabled = true;
        //当前Office的请求参数
        public static string ConfigPath = "YOUR_CLIENT_KEY";
        //存储token
        public static Dictionary<string, string> TokenCache = new Dictionary<string, string>();
        //存储token过期时间
        public static Dictionary<string, DateTime> TokenExpiry = new Dictionary<string, DateTime>();
        //存储时间
        public static Dictionary<string, string> SessionCache = new Dictionary<string, string>();
        //鉴权
        public readonly static string DefaultHost = "YOUR_AUTH_TOKEN";

        #endregion
    }
}
