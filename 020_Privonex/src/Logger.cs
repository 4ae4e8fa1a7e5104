/*
 * Wraps one log4net logger built by RollingLogFactory for a given level, prefix and name; WARN is
 * the shared default level.
 */
using log4net;

internal class Logger
{
    internal static LogLevel WarnLevel;

    static Logger()
    {
        WarnLevel = LogLevel.WARN;
    }

    private ILog log;

    internal ILog GetLog()
    {
        return log;
    }

    internal void SetLog(ILog value)
    {
        log = value;
    }

    internal Logger(LogLevel level, string prefix, string name)
    {
        SetLog(RollingLogFactory.CreateLogger(level, prefix, name));
    }
}
