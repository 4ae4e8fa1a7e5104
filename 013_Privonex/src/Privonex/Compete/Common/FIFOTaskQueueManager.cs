using System;
using System.Collections.Concurrent;
using System.Threading;
using ApplicationLogging;

namespace Privonex.Compete.Common
{
    /// <summary>
    /// 先进先处理：一个后台线程按加入顺序逐个执行任务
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
                myThread = new Thread(TaskRun);
                myThread.IsBackground = true;
                myThread.Start(null);
            }
            catch (Exception e)
            {
                LogProvider.Log.Print.Error(e);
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
                LogProvider.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// 添加任务
        /// </summary>
        public void AddTask(FIFOTaskItem state)
        {
            try
            {
                taskQueue.Add(state);
            }
            catch (Exception e)
            {
                LogProvider.Log.Print.Error(e);
            }
        }

        private void TaskRun(object a)
        {
            while (true)
            {
                try
                {
                    var mode = taskQueue.Take();
                    if (mode.TaskFun != null)
                    {
                        mode.TaskFun(mode.TaskParam);
                    }
                }
                catch (Exception e)
                {
                    LogProvider.Log.Print.Error("发生错误:", e);
                }
            }
        }
    }
}
