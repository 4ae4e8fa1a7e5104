using System;
using System.Collections.Generic;
using System.Threading;

namespace Privonex.Platform.Domain.Common
{
    /// <summary>
    /// 先进先出的后台任务队列：AddTask 立即返回，最多 aThreadCount 个后台线程依次取项执行。工作中的异常记入日志。
    /// </summary>
    public class ThreadQueueHelper<T>
    {
        private readonly Queue<T> mQueue = new Queue<T>();
        private readonly Action<T> mWork;
        private readonly int mThreadCount;
        private int mRunning;

        public ThreadQueueHelper(Action<T> aWork, int aThreadCount)
        {
            mWork = aWork;
            mThreadCount = aThreadCount < 1 ? 1 : aThreadCount;
        }

        public void AddTask(T aItem)
        {
            lock (mQueue)
            {
                mQueue.Enqueue(aItem);
                if (mRunning >= mThreadCount)
                    return;
                mRunning++;
            }
            var thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Run()
        {
            while (true)
            {
                T item;
                lock (mQueue)
                {
                    if (mQueue.Count == 0)
                    {
                        mRunning--;
                        return;
                    }
                    item = mQueue.Dequeue();
                }
                try
                {
                    mWork(item);
                }
                catch (Exception ex)
                {
                    MyLog.GetInstance().Print.Error("ThreadQueueHelper", ex);
                }
            }
        }
    }
}
