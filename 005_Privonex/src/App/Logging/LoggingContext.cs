/*
 * Keeps process-wide logging settings in static fields: a log level and a MyLogParent that is
 * created lazily. The parent built on first use takes whatever level is set at that moment.
 */
using System.Reflection;
using Pro.Common.Log;

namespace App.Logging
{
	internal class LoggingContext
	{
		private static readonly string assemblyName;

		private static LogLevel logLevel;

		private static MyLogParent logParent;

		public static LogLevel GetLogLevel()
		{
			return logLevel;
		}

		public static void SetLogLevel(LogLevel o)
		{
			logLevel = o;
		}

		public static MyLogParent GetLogParent()
		{
			if (logParent == null)
			{
				// Built only when none was set through SetLogParent; setting null makes the next
				// call build a new one.
				logParent = new MyLogParent(GetLogLevel(), assemblyName);
			}
			return logParent;
		}

		public static void SetLogParent(MyLogParent o)
		{
			logParent = o;
		}

		static LoggingContext()
		{
			// Name of the assembly that contains this class.
			assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
			logLevel = MyLogParent.DefaultLogLevel;
		}
	}
}
