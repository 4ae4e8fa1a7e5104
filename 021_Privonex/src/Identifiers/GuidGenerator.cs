/*
 * Generates GUID-based identifiers, either as a 64-bit number or as a string, and logs through the
 * shared LogContext logger when the numeric conversion fails.
 */
using Logging;
using Messages;
using System;

namespace Identifiers
{
	internal class GuidGenerator
	{
		private static object syncRoot = MessageTable.BaOtgPkxSr(482);

		internal static long NewGuidAsLong()
		{
			try
			{
				// Only the first eight of the sixteen GUID bytes are used, read in the machine's
				// byte order.
				return BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0);
			}
			catch (Exception ex)
			{
				LogContext.GetLogger().GetInnerLogger().Error(ex);
				return 0L;
			}
		}

		internal static string NewGuidString()
		{
			lock (syncRoot)
			{
				return Guid.NewGuid().ToString().Replace(MessageTable.BaOtgPkxSr(154), "");
			}
		}
	}
}
