namespace Pro.Common.Log
{
    /// <summary>
    /// 日志级别：低于此级别的日志不写。
    /// </summary>
    public enum LogLevel
    {
        DEBUG,
        Info,
        WARN,
    }
}
