namespace Privonex.TrackingReportSDK
{
    /// <summary>Who the tracking reports are for: set once after sign-in, read by the report requests.</summary>
    public static class SdkConfig
    {
        public static long UMid { get; private set; }
        public static long Uid { get; private set; }
        public static string ComputerKey { get; private set; }
        public static string OSKey { get; private set; }
        public static string Version { get; private set; }
        public static string SessionId { get; private set; }

        public static void Initialize(long aUMid, long aUid, string aComputerKey, string aOSKey, string aVersion, string aSessionId)
        {
            UMid = aUMid;
            Uid = aUid;
            ComputerKey = aComputerKey;
            OSKey = aOSKey;
            Version = aVersion;
            SessionId = aSessionId;
        }
    }
}
