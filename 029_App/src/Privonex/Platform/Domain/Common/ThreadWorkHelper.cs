using System;
using System.Threading;

namespace Privonex.Platform.Domain.Common
{
    /// <summary>
    /// 在新的后台线程上执行工作。
    /// </summary>
    public static class ThreadWorkHelper
    {
        public static Thread NewThread(Action aWork, string aName)
        {
            Thread thread = new Thread(() => aWork());
            thread.IsBackground = true;
            if (!string.IsNullOrEmpty(aName))
                thread.Name = aName;
            thread.Start();
            return thread;
        }
    }
}
