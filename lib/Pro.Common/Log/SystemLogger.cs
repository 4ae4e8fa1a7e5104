using System;
using log4net;

namespace Pro.Common
{
    /// <summary>A logger the screens hold.</summary>
    public interface ILogger
    {
        void Error(string aMessage, Exception aException);
    }

    /// <summary>The program's system log (log4net "System").</summary>
    public sealed class SystemLogger : ILogger
    {
        public static readonly SystemLogger Instance = new SystemLogger();

        private readonly ILog _log = LogManager.GetLogger("System");

        private SystemLogger() { }

        public void Error(string aMessage, Exception aException) { _log.Error(aMessage, aException); }
    }

    /// <summary>Keys of the log messages; the texts are not in the repo, so each key stands for itself.</summary>
    public static class AlertMessage
    {
        public const string LOGERROR_001 = "LOGERROR_001";
        public const string LOGERROR_003 = "LOGERROR_003";
    }
}
