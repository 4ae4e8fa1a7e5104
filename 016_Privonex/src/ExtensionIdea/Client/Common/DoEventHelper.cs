/*
 * Lets queued WPF dispatcher work run before the caller continues, by pumping a nested message
 * loop until a low-priority callback ends it.
 */
using System.Windows.Threading;

namespace Privonex.ExtensionIdea.Client.Common
{
    public class DoEventHelper
    {
        /// <summary>
        /// DoEvent方法
        /// </summary>
        public static void DoEvent()
        {
            var dispatcherFrame = new DispatcherFrame();
            // Background priority is below input and render priority, so those pending items are
            // handled before Exit runs.
            Dispatcher.CurrentDispatcher.BeginInvoke(
                DispatcherPriority.Background,
                new DispatcherOperationCallback(Exit), dispatcherFrame);
            // Blocks here while pumping messages, until Exit clears Continue.
            Dispatcher.PushFrame(dispatcherFrame);
        }

        private static object Exit(object d)
        {
            ((DispatcherFrame)d).Continue = false;
            return null;
        }
    }
}
