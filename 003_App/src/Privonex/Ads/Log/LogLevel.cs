/*
 * Log verbosity levels from OFF (0) up to ALL (6), so numeric order rises with verbosity.
 */
namespace Privonex.Ads.Log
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
