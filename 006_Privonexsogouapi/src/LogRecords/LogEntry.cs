/*
 * Plain data holder for one log record: message, source, time, details.
 */
using System;

namespace LogRecords
{
	internal class LogEntry
	{
		internal string Message { get; set; }

		internal string Source { get; set; }

		internal DateTime Timestamp { get; set; }

		internal string Details { get; set; }
	}
}
