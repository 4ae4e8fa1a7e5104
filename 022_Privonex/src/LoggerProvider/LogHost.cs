using log4net;
using Pro.Common.Log;

namespace LoggerProvider
{
    /// <summary>
    /// 登录模块的日志：LogHost.Current().MainLog() 为写到 Log\Privonex.Login.log 的 log4net 记录器。
    /// </summary>
    internal class LogHost
    {
        private static LogHost current;
        private readonly MyLogParent main;

        private LogHost()
        {
            main = new MyLogParent(MyLogParent.DefaultLogLevel, "Privonex.Login", "");
        }

        internal static LogHost Current()
        {
            if (current == null)
                current = new LogHost();
            return current;
        }

        internal ILog MainLog()
        {
            return main.Print;
        }
    }
}
