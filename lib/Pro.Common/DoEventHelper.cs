using System.Windows.Threading;

namespace Pro.Common
{
    /// <summary>Lets the current dispatcher work off its queue up to Background priority before going on.</summary>
    public static class DoEventHelper
    {
        public static void DoEvent()
        {
            DispatcherFrame _Frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background,
                new DispatcherOperationCallback(f => { ((DispatcherFrame)f).Continue = false; return null; }), _Frame);
            Dispatcher.PushFrame(_Frame);
        }
    }
}
