/*
 * Holds a log4net logger that LoggerFactory creates from the given level, name and category, and
 * lets callers read or replace it.
 */
namespace App.Logging
{
	internal class ComponentLogger
	{
		internal ComponentLogger(LogLevel level, string name, string category)
		{
			logger = LoggerFactory.CreateLogger(level, name, category);
		}

		internal log4net.ILog GetLogger()
		{
			return logger;
		}

		/// <summary>
		/// Later GetLogger calls return this value instead of the constructor's logger.
		/// </summary>
		internal void SetLogger(log4net.ILog value)
		{
			logger = value;
		}

		private log4net.ILog logger;

		internal static LogLevel DefaultLevel = LogLevel.WARN;
	}
}
