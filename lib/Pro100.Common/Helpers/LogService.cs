using log4net;
using Pro.Common.Log;

namespace Pro100.Common.Helpers
{
    /// <summary>
    /// 公共日志：Print 为写到 Log\LogService.log 的 log4net 记录器。
    /// </summary>
    public static class LogService
    {
        private static MyLogParent log;

        public static ILog Print
        {
            get
            {
                if (log == null) log = new MyLogParent(MyLogParent.DefaultLogLevel, "LogService", "");
                return log.Print;
            }
        }
    }
}
