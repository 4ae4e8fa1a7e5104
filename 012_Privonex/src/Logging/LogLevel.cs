namespace Logging
{
    /// <summary>
    /// Log levels of the shell's own loggers; the names are log4net's level names, which
    /// LogFileManager looks up in the repository's LevelMap.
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
