/*
 * Converts a DateTime to milliseconds counted from 08:00 on 1 January 1970, and tests strings
 * against three regular expressions whose patterns are fetched by number.
 */
using System;
using System.Text.RegularExpressions;

namespace MainSDK.Utilities
{
	class CommonHelper
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static long ToTimestampMilliseconds(DateTime dateTime)
		{
			// The input's Kind is ignored, so 1970-01-02 08:00 gives 86,400,000 and earlier times
			// give negative values.
			var span = new TimeSpan(dateTime.Ticks - new DateTime(1970, 1, 1, 8, 0, 0).Ticks);
			return (long)span.TotalMilliseconds;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool MatchesFirstFormat(string value)
		{
			try
			{
				Regex regex = new Regex(SmloR1hgcWTMB2E7US.vrAxhu1KdjcjdOsqfs.zivDZstZsG(2558), RegexOptions.IgnoreCase);
				return regex.IsMatch(value);
			}
			catch (System.Exception)
			{
				// A null value or an invalid pattern yields false here, whereas the two methods
				// below let such exceptions propagate.
				return false;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool MatchesSecondFormat(string value)
		{
			// Unlike the first format, this match is case-sensitive.
			return Regex.IsMatch(value, SmloR1hgcWTMB2E7US.vrAxhu1KdjcjdOsqfs.zivDZstZsG(2858));
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool MatchesThirdFormat(string value)
		{
			return Regex.IsMatch(value, SmloR1hgcWTMB2E7US.vrAxhu1KdjcjdOsqfs.zivDZstZsG(2962));
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CommonHelper()
		{
			// Runs on every instance construction, not once per type.
			Privonex.MainSDK.V2.Internal.RuntimeInitializer.Initialize();
		}
	}
}
