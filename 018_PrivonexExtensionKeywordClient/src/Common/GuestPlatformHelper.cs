namespace Privonex.ExtensionKeyword.Client.Common
{
    /// <summary>
    /// The hooks AppGlobal.Bid_GuestBinding and AppGlobal.ActivatePlatform, set after an automatic
    /// login: both go to the host over IPC.
    /// </summary>
    internal static class GuestPlatformHelper
    {
        public static void BindGuest()
        {
            IpcHelper.BindingGuest();
        }

        public static void ActivatePlatform()
        {
            IpcHelper.Activated();
        }
    }
}
