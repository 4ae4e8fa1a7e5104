using System;
using System.Threading;

namespace Privonex.Platform.Domain.Common
{
    /// <summary>
    /// 在后台线程（新线程或线程池）上执行工作；工作中的异常记入日志。
    /// </summary>
    public static class ThreadWorkHelper
    {
        public static Thread NewThread(Action aWork, string aName)
        {
            Thread thread = new Thread(() => Run(aWork, aName));
            thread.IsBackground = true;
            if (!string.IsNullOrEmpty(aName))
                thread.Name = aName;
            thread.Start();
            return thread;
        }

        public static void Pool(Action aWork, string aName = "")
        {
            ThreadPool.QueueUserWorkItem(state => Run(aWork, aName));
        }

        private static void Run(Action aWork, string aName)
        {
            try
            {
                aWork();
            }
            catch (Exception ex)
            {
                MyLog.GetInstance().Print.Error("ThreadWorkHelper " + aName, ex);
            }
        }
    }
}
