using log4net;

// Global namespace: the SDK's files in Privonex.sogouapi.* and in Helpers call these unqualified.
/// <summary>
/// Loggers of the SDK: one log4net logger per purpose, named after it; where they write is
/// up to the host's log4net configuration.
/// </summary>
internal static class LogHelper
{
    private static readonly LogHandle instance = new LogHandle();

    internal static ILog ApiErrorLogger
    {
        get { return LogManager.GetLogger("SogouApiError"); }
    }

    internal static ILog GetAPIExceptionLogger()
    {
        return LogManager.GetLogger("SogouApiException");
    }

    internal static ILog GetLogger()
    {
        return LogManager.GetLogger("SogouApi");
    }

    internal static ILog GetLog()
    {
        return GetLogger();
    }

    internal static LogHandle GetInstance()
    {
        return instance;
    }
}

/// <summary>
/// The shared handle LogHelper.GetInstance() returns.
/// </summary>
internal class LogHandle
{
    internal ILog GetLogger()
    {
        return LogHelper.GetLogger();
    }
}

internal static class LogFactory
{
    /// <summary>
    /// A logger of its own repository that writes, from the given level up, to a rolling file
    /// named after fileName under the application's log folder.
    /// </summary>
    internal static ILog GetLogger(log4net.Core.Level level, string name, string fileName)
    {
        var repository = LogManager.CreateRepository(System.Guid.NewGuid().ToString("N"));
        var appender = new log4net.Appender.RollingFileAppender
        {
            Name = name,
            File = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "log", fileName + ".log"),
            AppendToFile = true,
            RollingStyle = log4net.Appender.RollingFileAppender.RollingMode.Date,
            LockingModel = new log4net.Appender.FileAppender.MinimalLock(),
            Layout = new log4net.Layout.PatternLayout("%date [%thread] %-5level %logger - %message%newline%exception")
        };
        appender.ActivateOptions();
        var hierarchy = (log4net.Repository.Hierarchy.Hierarchy)repository;
        hierarchy.Root.Level = level;
        log4net.Config.BasicConfigurator.Configure(repository, appender);
        return LogManager.GetLogger(repository.Name, name);
    }

    internal static ILog GetLog()
    {
        return LogHelper.GetLogger();
    }

    internal static ILog GetLogger()
    {
        return LogHelper.GetLogger();
    }
}

internal static class LogHelperEx
{
    internal static ILog Log
    {
        get { return LogHelper.GetLogger(); }
    }
}

internal class ExceptionReporter
{
    internal static readonly ExceptionReporter Instance = new ExceptionReporter();

    internal ILog GetLogger()
    {
        return LogHelper.GetAPIExceptionLogger();
    }
}

internal class LogMgr
{
    private static readonly LogMgr instance = new LogMgr();

    internal static LogMgr Instance()
    {
        return instance;
    }

    internal ILog Log
    {
        get { return LogHelper.GetLogger(); }
    }
}

namespace Privonex.sogouapi.HttpRequest
{
    /// <summary>
    /// Logger of the HTTP layer.
    /// </summary>
    internal static class Log
    {
        internal static void Error(string message, System.Exception e)
        {
            log4net.LogManager.GetLogger("SogouApiHttp").Error(message, e);
        }
    }
}
