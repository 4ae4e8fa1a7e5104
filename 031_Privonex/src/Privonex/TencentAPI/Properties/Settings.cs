using System.Configuration;

namespace Privonex.TencentAPI.Properties
{
    /// <summary>
    /// Address of the Tencent marketing interface; can be changed in the app's config file or set
    /// at run time.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Base address; requests go to {ApiUrl}/{service}/{method}.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("https://api.example/tencent/v1.1")]
        public string ApiUrl
        {
            get { return (string)this["ApiUrl"]; }
            set { this["ApiUrl"] = value; }
        }
    }
}
