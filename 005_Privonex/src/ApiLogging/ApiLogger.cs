/*
 * Holds a log4net ILog built by oUlPQOPNNU3xFat1Yk.tSIFkZrd9 from a level, logger name and path,
 * plus a default level shared by all instances.
 */
using eF9f3x79NAp09n7gOB;
using K8HCmuHejgY0V5OeT3;
using SB48NAbQmOvkHBOW8p;
using log4net;

namespace ApiLogging
{
	internal class ApiLogger
	{
		internal static wSliemRcdm7uBP1m6U DefaultLevel;
		internal ILog Logger
		{
			get { return logger; }
			set { logger = value; }
		}
		internal ApiLogger(wSliemRcdm7uBP1m6U level, string loggerName, string logPath) { SRIjG4rTcBB5bJsexK.ufkFIpJzbawxu(); Logger = oUlPQOPNNU3xFat1Yk.tSIFkZrd9(level, loggerName, logPath); }
		/// <summary>
		/// Runs once before ApiLogger is first used, so DefaultLevel reads WARN from then on.
		/// </summary>
		static ApiLogger() { SRIjG4rTcBB5bJsexK.ufkFIpJzbawxu(); DefaultLevel = wSliemRcdm7uBP1m6U.WARN; }
		private ILog logger;
	}
}
