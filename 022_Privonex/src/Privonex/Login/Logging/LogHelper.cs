using log4net;

namespace Privonex.Login.Logging
{
    /// <summary>
    /// 登录模块的日志记录器（与 LoggerProvider.LogHost 同一个）。
    /// </summary>
    public class LogHelper
    {
        private static LogHelper instance;

        public static LogHelper GetInstance()
        {
            if (instance == null)
                instance = new LogHelper();
            return instance;
        }

        public ILog GetLogger()
        {
            return LoggerProvider.LogHost.Current().MainLog();
        }
    }
}
