/*
 * Holds a process-wide log level and one MyLogParent, both set up by the static constructor before
 * first use. The parent is built with the default level and a name from StringTable; the
 * CurrentLevel setter only stores the field and does not recreate LogParent.
 */
using Pro.Common.Log;

namespace Diagnostics
{
	internal class LogSettings
	{
		static LogSettings()
		{
			LogSettings.currentLevel = Pro.Common.Log.MyLogParent.DefaultLogLevel;
			LogSettings.LogParent = new Pro.Common.Log.MyLogParent(LogSettings.CurrentLevel, StringTable.dUt18e3knp(1140));
		}

		public static Pro.Common.Log.LogLevel CurrentLevel
		{
			get
			{
				return LogSettings.currentLevel;
			}
			set
			{
				LogSettings.currentLevel = value;
			}
		}

		private static Pro.Common.Log.LogLevel currentLevel;

		public static Pro.Common.Log.MyLogParent LogParent;
	}
}
