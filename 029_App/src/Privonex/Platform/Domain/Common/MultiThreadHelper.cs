using System;
using System.Collections.Generic;
using System.Threading;

namespace Privonex.Platform.Domain.Common
{
    /// <summary>
    /// 多线程任务的共享状态；任一工作设 Cancel 后，其余线程不再取新项。
    /// </summary>
    public class MultiThreadTaskState
    {
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// 以最多 aThreadCount 个线程处理列表各项；Work 待全部线程结束后才返回。工作中的异常记入日志。
    /// </summary>
    public class MultiThreadHelper<T>
    {
        private Action<T, MultiThreadTaskState> mWork;
        private int mThreadCount;

        public MultiThreadHelper(Action<T, MultiThreadTaskState> aWork, int aThreadCount)
        {
            mWork = aWork;
            mThreadCount = aThreadCount < 1 ? 1 : aThreadCount;
        }

        public void Work(List<T> aList)
        {
            if (aList == null || aList.Count == 0)
                return;
            var queue = new Queue<T>(aList);
            var state = new MultiThreadTaskState();
            var threads = new List<Thread>();
            for (int i = 0; i < Math.Min(mThreadCount, aList.Count); i++)
            {
                var thread = new Thread(() => Run(queue, state));
                thread.IsBackground = true;
                thread.Start();
                threads.Add(thread);
            }
            foreach (var thread in threads)
                thread.Join();
        }

        private void Run(Queue<T> aQueue, MultiThreadTaskState aState)
        {
            while (!aState.Cancel)
            {
                T item;
                lock (aQueue)
                {
                    if (aQueue.Count == 0)
                        return;
                    item = aQueue.Dequeue();
                }
                try
                {
                    mWork(item, aState);
                }
                catch (Exception ex)
                {
                    MyLog.GetInstance().Print.Error("MultiThreadHelper", ex);
                }
            }
        }
    }
}
