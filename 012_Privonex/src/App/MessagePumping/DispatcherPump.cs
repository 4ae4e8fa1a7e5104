/*
 * Processes pending dispatcher work on the calling thread, like DoEvents: it pushes a nested frame
 * and queues a Background-priority callback that clears the frame's Continue flag. Work queued at
 * a higher priority than Background runs before that callback, so it is drained before PushFrame
 * returns. RunPumpInBackground only delegates to RunDoEvent, and both act only on the calling
 * thread's own dispatcher queue.
 */
using System;
using System.Runtime;
using System.Windows.Threading;
using App.BackgroundExecution;
using Privonex.ClientShell.V2;

namespace App.MessagePumping
{
    class DispatcherPump
    {
        /// <summary>
        /// Created once and shared, so each pump reuses the same delegate.
        /// </summary>
        private static DispatcherOperationCallback exitFrameCallback = new DispatcherOperationCallback(
            ExitFrame);

        internal static void RunPumpInBackground()
        {
            RunDoEvent();
        }

        internal static void RunDoEvent()
        {
            try
            {
                // 创建一个新的dispatcher frame
                DispatcherFrame frame = new DispatcherFrame();
                // 以Background优先级排队一个退出该frame的操作
                DispatcherOperation exitOperation = Dispatcher.CurrentDispatcher.BeginInvoke(
                    DispatcherPriority.Background, exitFrameCallback, frame);
                // 推入frame，处理队列中的消息，直到上面的退出操作执行
                Dispatcher.PushFrame(frame);
                // If the frame ended before the exit operation ran, the operation is aborted so it
                // does not stay queued.
                if (exitOperation.Status != DispatcherOperationStatus.Completed)
                {
                    exitOperation.Abort();
                }
            }
            catch (Exception ex)
            {
                LogHelper.GetLogger().Error("", ex);
            }
        }

        private static object ExitFrame(object state)
        {
            DispatcherFrame frame = state as DispatcherFrame;
            // Any other state makes the cast null, and it is ignored.
            if (frame != null)
            {
                frame.Continue = false;
            }
            return null;
        }
    }
}
