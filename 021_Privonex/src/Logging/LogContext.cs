/*
 * Holds the process-wide logger and its level threshold as static state, and creates the logger
 * the first time it is requested.
 */
using Logging.Factory;
using System.Reflection;

namespace Logging
{
	internal class LogContext
	{
		private static readonly string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;

		private static LogLevel threshold = LoggerWrapper.DefaultLevel;

		private static LoggerWrapper logger = null;

		internal static LogLevel GetThreshold()
		{
			return threshold;
		}

		internal static void SetThreshold(LogLevel level)
		{
			threshold = level;
		}

		internal static LoggerWrapper GetLogger()
		{
			if (logger == null)
			{
				// The threshold is read only here, so calling SetThreshold after the logger exists
				// does not change that logger's level.
				logger = new LoggerWrapper(GetThreshold(), assemblyName, assemblyName);
			}
			return logger;
		}

		internal static void SetLogger(LoggerWrapper wrapper)
		{
			logger = wrapper;
		}
	}
}
