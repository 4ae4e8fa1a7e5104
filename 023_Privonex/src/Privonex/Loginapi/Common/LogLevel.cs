/*
 * Public levels with the same seven names and numbering as ILoggerRepository, OFF at 0 through ALL
 * at 6.
 */
namespace Privonex.Loginapi.Common
{
    public enum LogLevel
    {
        OFF,
        FATAL,
        ERROR,
        WARN,
        INFO,
        DEBUG,
        ALL
    }
}
