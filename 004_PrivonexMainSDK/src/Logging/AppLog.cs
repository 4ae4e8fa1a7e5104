/*
 * Gives the SDK one shared log4net logger, created once by the static constructor at WARN level
 * under the name "Log4Net". The CurrentLevel setter stores a new level but does not recreate
 * Logger.
 */
using log4net;

namespace Logging
{
	internal class AppLog
	{
		static AppLog()
		{
			AppLog.currentLevel = Privonex.MainSDK.V2.Common.LogLevel.WARN;
			AppLog.Logger = Privonex.MainSDK.V2.Common.MyLogSetting.GetLog(AppLog.currentLevel, "Log4Net");
		}

		internal static Privonex.MainSDK.V2.Common.LogLevel CurrentLevel
		{
			get
			{
				return AppLog.currentLevel;
			}
			set
			{
				AppLog.currentLevel = value;
			}
		}

		private static Privonex.MainSDK.V2.Common.LogLevel currentLevel;

		internal static ILog Logger;
	}
}
