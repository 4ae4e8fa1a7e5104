using System.Configuration;

namespace Pro.Common.Configs
{
    /// <summary>
    /// Addresses and server config names of the products, read from the program's appSettings under the member's name.
    /// A missing host setting points at 127.0.0.1; a missing config name is the member's name.
    /// </summary>
    public static class URLConfigs
    {
        private const string LocalHost = "http://127.0.0.1/";

        private static string Setting(string aName, string aDefault)
        {
            string _Value = ConfigurationManager.AppSettings[aName];
            return string.IsNullOrEmpty(_Value) ? aDefault : _Value;
        }

        public static string ToolExtendIdea_DownloadHost => Setting(nameof(ToolExtendIdea_DownloadHost), LocalHost);
        public static string EditorVelsalix_UpdateConfigLogHost => Setting(nameof(EditorVelsalix_UpdateConfigLogHost), LocalHost);
        public static string ToolExtendKeyword_UpdateConfigName => Setting(nameof(ToolExtendKeyword_UpdateConfigName), nameof(ToolExtendKeyword_UpdateConfigName));
        public static string EditorSogou_UpdateConfigName => Setting(nameof(EditorSogou_UpdateConfigName), nameof(EditorSogou_UpdateConfigName));
    }
}
