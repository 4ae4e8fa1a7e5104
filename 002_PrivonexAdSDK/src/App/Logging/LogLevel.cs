/*
 * Log severity levels numbered from 0 (OFF) to 6 (ALL).
 */
namespace App.Logging
{
    internal enum LogLevel
    {
        OFF = 0,
        FATAL = 1,
        ERROR = 2,
        WARN = 3,
        INFO = 4,
        DEBUG = 5,
        ALL = 6
    }
}
