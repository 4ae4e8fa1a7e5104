using System.Configuration;

namespace Privonex.AccountWarning.Client
{
    /// <summary>
    /// 更新配置：配置名与更新日志地址（地址取自设置）
    /// </summary>
    internal static class URLConfigs
    {
        public const string EditorSogou_UpdateConfigName = "AccountWarning";

        public static string EditorVelsalix_UpdateConfigLogHost = ConfigurationManager.AppSettings["UpdateLogHost"] ?? "";
    }
}
