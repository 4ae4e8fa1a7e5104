using System.Configuration;

namespace Pro.Common.Configs
{
    /// <summary>
    /// Addresses and server config names of the products, read from the program's appSettings under the member's name.
    /// A missing host setting is null (nothing is opened); a missing config name is the member's name.
    /// </summary>
    public static class URLConfigs
    {
        private static string Setting(string aName, string aDefault)
        {
            string _Value = ConfigurationManager.AppSettings[aName];
            return string.IsNullOrEmpty(_Value) ? aDefault : _Value;
        }

        public static string ToolExtendIdea_DownloadHost => Setting(nameof(ToolExtendIdea_DownloadHost), null);
        public static string ToolExtendKeyword_UpdateConfigName => Setting(nameof(ToolExtendKeyword_UpdateConfigName), nameof(ToolExtendKeyword_UpdateConfigName));
    }
}
