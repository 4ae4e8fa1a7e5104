/*
 * Runs queued work items one at a time, in the order they were added, on a single background
 * thread that the constructor starts. Callers may add FIFOTaskItem objects from any thread. The
 * worker blocks until an item arrives, then calls its TaskFun with TaskParam unless the item is
 * cancelled. A failing task is logged and the loop moves on to the next item.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using Pro.Common;
using AppLogging;

namespace Privonex.AccountWarning.Client.Common
{
    /// <summary>
    /// 先进先处理
    /// </summary>
    public class FIFOTaskQueueManager
    {
        BlockingCollection<FIFOTaskItem> taskQueue;
        Thread myThread;

        public FIFOTaskQueueManager()
        {
            taskQueue = new BlockingCollection<FIFOTaskItem>();
            try
            {
                if (myThread == null)
                {
                    myThread = new Thread(TaskRun);
                    myThread.IsBackground = true;
                    myThread.Start(null);
                }
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error(e);
            }
        }
        /// <summary>
        /// 清空任务
        /// </summary>
        public void ClearTask()
        {
            try
            {
                taskQueue.Clear();
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// 添加任务
        /// </summary>
        /// <param name="state"></param>
        public void AddTask(FIFOTaskItem state)
        {
            try
            {
                taskQueue.Add(state);
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error(e);
            }

        }

        private void TaskRun(object a)
        {
            while (true)
            {
                try
                {
                    // Take blocks while the queue is empty, so the endless loop waits idle instead
                    // of spinning.
                    var mode = taskQueue.Take();
                    // TaskCancel is checked when the item is dequeued, so cancelling an item after
                    // AddTask but before it runs makes the worker skip it.
                    if (mode.TaskFun != null && !mode.TaskCancel)
                    {
                        mode.TaskFun(mode.TaskParam);
                    }
                }
                catch (Exception e)
                {
                    AppLog.Log.Print.Error("发生错误:", e);
                }

            }
        }
    }
}
