using System;
using Pro.Common.Log;

namespace Pro.Common.Print
{
    /// <summary>
    /// 把异常写进以 T 命名的错误日志。
    /// </summary>
    public static class PrintExtensions
    {
        public static void Print<T>(this Exception ex, string message)
        {
            new MyLogParent(MyLogParent.DefaultLogLevel, typeof(T).Name, "").Print.Error(message, ex);
        }
    }
}
