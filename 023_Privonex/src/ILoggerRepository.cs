/// <summary>
/// Ranks seven levels from OFF at 0 through FATAL, ERROR, WARN, INFO and DEBUG to ALL at 6.
/// </summary>
internal enum ILoggerRepository
{
	OFF,
	FATAL,
	ERROR,
	WARN,
	INFO,
	DEBUG,
	ALL
}
