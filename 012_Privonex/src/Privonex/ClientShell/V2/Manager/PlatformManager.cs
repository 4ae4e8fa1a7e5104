using IpcHandlers;
using Privonex.IPCSDK.V2.Model;
using Privonex.IPCSDK.V2.Model.Soft;

namespace Privonex.ClientShell.V2.Manager
{
    /// <summary>
    /// Hands the host's window requests, as they arrive on the inner pipe, to the window handlers.
    /// </summary>
    internal class PlatformManager
    {
        internal static void _StateChanged(ReqStateChanged o)
        {
            WindowRequestHandlers.ChangeWindowState(o);
        }

        internal static void _ShowApp(ReqShowApp o)
        {
            WindowRequestHandlers.ShowApp(o);
        }

        internal static void _HideApp(ReqHideApp o)
        {
            WindowRequestHandlers.HideApp(o);
        }

        internal static IpcResult<ResGetHandle> _GetHandle()
        {
            return WindowRequestHandlers.GetWindowHandle();
        }

        internal static void _Deactivated()
        {
            WindowRequestHandlers.SchedulePopupClose();
        }
    }
}
