/*
 * Holds process-wide static settings: server address strings, text encoding, client version and
 * edition, and proxy options.
 */
using Privonex.MainSDK.V2.MyEnums;
using System.Net;
using System.Text;

namespace Privonex.MainSDK.V2
{
    //静态全局变量
    internal class MyConfig
    {
        internal static string JWIp = "server.example";
        /// <summary>
        /// JWIp80 and JWSSu are computed once from JWIp when the class initializes, so assigning
        /// JWIp later leaves them unchanged.
        /// </summary>
        internal static string JWIp80 = JWIp + ":80";
        internal static string JWSSu = JWIp + ":8080";
        internal static Encoding Encode = Encoding.UTF8;
        internal static string ClientVersion;
        internal static string Edition = "v3.0";

        #region 代理配置
        public static ProxyMode ProxyMode = ProxyMode.Custom;
        public static IWebProxy CustomProxy = null;
        internal static string UserName = string.Empty;
        internal static string Password = string.Empty;
        #endregion

        /// <summary>
        /// Puts Edition back to its initial value after any assignment elsewhere.
        /// </summary>
        internal static void ResetEdition()
        {
            Edition = "v3.0";
        }
    }
}
