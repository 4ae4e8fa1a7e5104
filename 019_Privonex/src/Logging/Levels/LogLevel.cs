/*
 * Log severity levels whose implicit values run from OFF = 0 up to ALL = 6.
 */
namespace Logging.Levels
{
    public enum LogLevel
    {
        OFF,
        FATAL,
        ERROR,
        WARN,
        INFO,
        DEBUG,
        ALL,
    }
}
