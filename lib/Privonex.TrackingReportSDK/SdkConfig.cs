namespace Privonex.TrackingReportSDK
{
    /// <summary>
    /// Who the tracking reports are for, handed over once after sign-in. The report requests carry their user in
    /// their own parameters (StateService.StatsList), so nothing here is kept.
    /// </summary>
    public static class SdkConfig
    {
        public static void Initialize(long aUMid, long aUid, string aComputerKey, string aOSKey, string aVersion, string aSessionId)
        {
        }
    }
}
