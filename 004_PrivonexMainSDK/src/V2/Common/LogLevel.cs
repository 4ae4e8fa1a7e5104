/*
 * Log levels in order, from OFF (0) up to ALL (6).
 */
namespace Privonex.MainSDK.V2.Common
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
