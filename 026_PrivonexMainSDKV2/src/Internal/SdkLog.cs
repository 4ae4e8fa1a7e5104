/*
 * Keeps one shared log level and log4net logger; the static constructor runs runtime
 * initialization, sets the level to WARN, and builds the logger from it.
 */
using System.Runtime.CompilerServices;
using Privonex.MainSDK.V2.Common;
using log4net;

namespace Privonex.MainSDK.V2.Internal;

internal class SdkLog
{
	private static LogLevel level;

	internal static ILog Log;

	internal static LogLevel Level
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return level;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			level = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SdkLog()
	{
		RuntimeInitializer.Initialize();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static SdkLog()
	{
		RuntimeInitializer.Initialize();
		// Set before GetLog so the logger receives WARN; changing Level afterwards only updates
		// the field and does not rebuild Log.
		level = LogLevel.WARN;
		Log = MyLogSetting.GetLog(level, m2ME7BoaI27kZHleQe.V8Hv5qgHxcVo3CRUQV.QVF4rfWJX7(470));
	}
}
