using log4net;

/// <summary>
/// The SDK's one logger, named after this assembly and built on first use.
/// </summary>
internal class LogService
{
    private static LogService instance;

    private readonly ILog logger;

    private LogService()
    {
        logger = new Logging.LoggerHolder(Logging.LoggerHolder.DefaultLevel, typeof(LogService).Assembly.GetName().Name, "").Logger;
    }

    internal static LogService GetInstance()
    {
        if (instance == null)
        {
            instance = new LogService();
        }
        return instance;
    }

    internal ILog GetLogger()
    {
        return logger;
    }
}
