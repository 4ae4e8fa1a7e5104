using System.Configuration;
using System.Runtime.CompilerServices;

// The tests point the service address (an internal setting) at a local listener.
[assembly: InternalsVisibleTo("Privonex.Tests")]

namespace Privonex.baiduapi.Properties
{
    /// <summary>
    /// Address of the Baidu API; it can be changed in the app's config file or set at run time.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Base address of the JSON services; requests go to {ApiUrl}/{service}/{method}.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("https://api.example/baidu/json/sms/service")]
        public string ApiUrl
        {
            get { return (string)this["ApiUrl"]; }
            set { this["ApiUrl"] = value; }
        }
    }
}
