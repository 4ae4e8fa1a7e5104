using log4net;

namespace Pro.Common
{
    /// <summary>程序的 log4net 日志。</summary>
    public static class Loger
    {
        public static readonly ILog Log4 = LogManager.GetLogger("Loger");
    }
}
