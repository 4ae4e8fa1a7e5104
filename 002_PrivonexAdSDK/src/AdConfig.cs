using System.Configuration;
using System.IO;
using System;

namespace Privonex.AdSDK
{
    /// <summary>
    /// Settings and client identity the ad calls carry.
    /// </summary>
    public class AdConfig
    {
        /// <summary>
        /// Address of the ad service (setting "AdApiUrl").
        /// </summary>
        public static string ApiUrl { get; set; } = ConfigurationManager.AppSettings["AdApiUrl"] ?? string.Empty;

        /// <summary>
        /// Request timeout in milliseconds.
        /// </summary>
        public static int Timeout { get; set; } = 10000;

        public static string UserId { get; set; } = string.Empty;

        public static string Version { get; set; } = string.Empty;

        public static string OsId { get; set; } = string.Empty;

        public static string ChannelId { get; set; } = string.Empty;

        public static string ClientSid { get; set; } = string.Empty;

        /// <summary>
        /// Start-up state of the SDK; ad controls load once it is Complate.
        /// </summary>
        public static MyEnum.EInitedStatus InitedStatus { get; set; } = MyEnum.EInitedStatus.Complate;

        /// <summary>
        /// True when the user has no paid order, the only users ads are shown to.
        /// </summary>
        public static bool HasNoUserOrder { get; set; } = true;

        public static string SdkVersion { get; } = typeof(AdConfig).Assembly.GetName().Version.ToString();

        public static string AdDBPath { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ad.db");

        /// <summary>
        /// Identity the host passes after sign-in: the user id, the machine key (ClientSid, which
        /// signs ad links), the OS key and the program version.
        /// </summary>
        public static void Initialize(long aUMid, long aUid, string aComputerKey, string aOSKey, string aVersion, bool aIsGuest)
        {
            UserId = aUid.ToString();
            ClientSid = aComputerKey ?? string.Empty;
            OsId = aOSKey ?? string.Empty;
            Version = aVersion ?? string.Empty;
        }

        public static string GetUserId() { return UserId; }

        public static string GetVersion() { return Version; }

        public static string GetOsId() { return OsId; }

        public static string GetChannelId() { return ChannelId; }
    }
}
