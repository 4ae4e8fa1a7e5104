using System.Configuration;

namespace Privonex.shenmaapi.Properties
{
    /// <summary>
    /// Addresses of the Shenma API and the client values the SDK sends; each can be changed in
    /// the app's config file or set at run time.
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
        [DefaultSettingValue("https://api.example/shenma/api")]
        public string ApiUrl
        {
            get { return (string)this["ApiUrl"]; }
            set { this["ApiUrl"] = value; }
        }

        /// <summary>
        /// Address report files are downloaded from.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("https://api.example/shenma/api/file/download")]
        public string FileDownloadUrl
        {
            get { return (string)this["FileDownloadUrl"]; }
            set { this["FileDownloadUrl"] = value; }
        }

        /// <summary>
        /// Client tag (app key) headers use when the caller has none of its own.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DefaultClientTag
        {
            get { return (string)this["DefaultClientTag"]; }
            set { this["DefaultClientTag"] = value; }
        }
    }
}
