/*
 * Log severity levels ordered by value, from OFF (0) to ALL (6).
 */
namespace Logging
{
	internal enum LogLevel
	{
		OFF,
		FATAL,
		ERROR,
		WARN,
		INFO,
		DEBUG,
		ALL
	}
}
