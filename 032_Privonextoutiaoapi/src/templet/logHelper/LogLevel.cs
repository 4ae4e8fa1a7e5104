namespace Privonex.toutiaoapi.templet.logHelper
{
    /// <summary>
    /// 日志级别；名称与log4net的级别名一致（Ext_Log4Net按名称查LevelMap）
    /// </summary>
    internal enum LogLevel
    {
        ALL,
        DEBUG,
        INFO,
        WARN,
        ERROR,
        FATAL,
        OFF
    }
}
