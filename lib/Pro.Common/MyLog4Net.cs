using System;
using Pro.Common.Log;

namespace Pro.Common
{
    /// <summary>
    /// 程序的默认日志 (log4net)。
    /// </summary>
    public static class MyLog4Net
    {
        private static MyLogParent log;

        private static MyLogParent Log
        {
            get
            {
                if (log == null) log = new MyLogParent(MyLogParent.DefaultLogLevel, "MyLog4Net", "");
                return log;
            }
        }

        public static void Error(string message, Exception ex)
        {
            Log.Print.Error(message, ex);
        }
    }
}
