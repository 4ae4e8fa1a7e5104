using System.Configuration;

namespace Privonex.Platform.Client.Common.Config
{
    /// <summary>
    /// 链接配置：地址从程序配置 appSettings 读取（键同属性名），未配置时为空串
    /// </summary>
    public class UrlConfig
    {
        public static string ProductUpdateLog { get { return Read("ProductUpdateLog"); } }
        public static string PlatformDownload { get { return Read("PlatformDownload"); } }
        public static string OnlineSupport { get { return Read("OnlineSupport"); } }
        public static string Mall { get { return Read("Mall"); } }
        public static string Agreement { get { return Read("Agreement"); } }
        public static string QRCode { get { return Read("QRCode"); } }

        private static string Read(string aKey)
        {
            return ConfigurationManager.AppSettings[aKey] ?? string.Empty;
        }
    }
}
