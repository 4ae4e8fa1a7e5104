/*
 * Holds one log4net logger, which LoggerBuilder builds in the constructor from a level, an
 * application name and a logger name; SetInnerLogger can replace it afterwards.
 */
using log4net;
using Logging.FileAppenders;

namespace Logging.Factory
{
	internal class LoggerWrapper
	{
		internal static LogLevel DefaultLevel = LogLevel.WARN;

		private ILog innerLogger = null;

		internal ILog GetInnerLogger()
		{
			return innerLogger;
		}

		internal void SetInnerLogger(ILog log)
		{
			innerLogger = log;
		}

		internal LoggerWrapper(LogLevel level, string appName, string loggerName)
		{
			SetInnerLogger(LoggerBuilder.CreateLogger(level, appName, loggerName));
		}
	}
}
