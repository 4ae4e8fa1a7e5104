using System.Configuration;

namespace CURE
{
    /// <summary>Keys of the program's app settings.</summary>
    public static class ConstDefine
    {
        /// <summary>The folder downloaded files are kept in.</summary>
        public const string Const_Index_CURE_APPSETTING_DownloadFloder = "DownloadFloder";
    }

    /// <summary>The program's app settings (appSettings of its .config file).</summary>
    public static class AppSetting
    {
        /// <summary>The value stored under aKey; null when none is.</summary>
        public static string GetAppSetting(string aKey)
        {
            return ConfigurationManager.AppSettings[aKey];
        }
    }
}
