/// <summary>
/// Log threshold of Logger; the names are log4net level names, which RollingLogFactory looks up.
/// </summary>
internal enum LogLevel
{
    OFF,
    FATAL,
    ERROR,
    WARN,
    INFO,
    DEBUG,
    ALL
}
