namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// The plugins the home page can hold (only the members the callers name).
    /// </summary>
    public enum EPluginType
    {
        TodayReport,
        TwitterSDK
    }
}
