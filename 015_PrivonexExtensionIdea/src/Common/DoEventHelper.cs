/*
 * Lets the caller's dispatcher process its pending work synchronously before returning. It queues
 * a Background-priority callback that ends a nested dispatcher frame, then pushes that frame, so
 * everything already queued at a higher priority runs first.
 */
using System;
using System.Windows.Threading;

namespace Privonex.ExtensionIdea.Common
{
    public class DoEventHelper
    {
        public static void DoEventPro()
        {
            // Work runs on the calling thread, so Dispatcher.CurrentDispatcher below is the
            // caller's dispatcher (the UI thread's when called from it).
            new Action<object>(delegate (object o)
            {
                try
                {
                    DispatcherFrame df = new DispatcherFrame();
                    // Background is below input and rendering, so those queued items are handled
                    // before this callback stops the nested loop.
                    DispatcherOperation operation = Dispatcher.CurrentDispatcher
                        .BeginInvoke(DispatcherPriority.Background, new DispatcherOperationCallback(delegate (object parameter)
                        {
                            DispatcherFrame framepar = (DispatcherFrame)parameter;
                            framepar.Continue = false;
                            return null;
                        }), df);

                    // Blocks here in a nested message loop until the callback sets Continue to
                    // false.
                    Dispatcher.PushFrame(df);
                    // If the frame ended some other way, the leftover callback is aborted so it
                    // does not run later.
                    if (operation.Status != DispatcherOperationStatus.Completed)
                    {
                        operation.Abort();
                    }
                }
                catch (Exception ex)
                {
                    MyLog.Log.Print.Error("DoEventHelper.DoEventPro异常", ex);
                }
            })(null);
        }
    }
}
