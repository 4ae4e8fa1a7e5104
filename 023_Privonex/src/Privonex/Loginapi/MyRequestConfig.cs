/*
 * Process-wide settings that MyRequest reads on every request: a timeout applied only when it is
 * positive, and a proxy applied whenever the system-proxy flag is false.
 */
using System.Net;
using System.Runtime.CompilerServices;

namespace Privonex.Loginapi
{
    public class MyRequestConfig
    {
        public const int PlatCount = 12;

        /// <summary>
        ///   超时时间（毫秒）
        /// </summary>
        public static int TimeOut = 60000;

        /// <summary>
        ///   是否启用系统代理
        /// </summary>
        public static bool IsSysProxy = false;

        /// <summary>
        /// 代理对象
        /// </summary>
        public static IWebProxy Proxy = null;
    }
}
