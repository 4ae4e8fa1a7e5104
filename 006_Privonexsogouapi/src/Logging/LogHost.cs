/*
 * Holds process-wide logging state: the sink starts as Logger.DefaultSink, and the logger is built
 * on first request from the current sink and the executing assembly's name.
 */
using System.Reflection;

namespace Logging;

internal class LogHost
{
    static          LogHost()
    {
        assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
        currentSink = Logger.DefaultSink;
    }

    private static readonly string   assemblyName;
    private static          LogSink  currentSink;
    private static          Logger   logger;

    internal static LogSink GetCurrentSink() => currentSink;
    internal static void SetCurrentSink(LogSink c) => currentSink = c;

    /// <summary>
    /// The logger is cached, so changing the sink afterwards leaves it unaffected; SetLogger(null)
    /// makes the next call build a new one.
    /// </summary>
    internal static Logger GetLogger() => logger ??= new Logger(GetCurrentSink(), assemblyName);
    internal static void SetLogger(Logger c) => logger = c;
}
