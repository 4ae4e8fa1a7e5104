/*
 * Holds a log4net logger built by LogFactory from a level, name and source, exposed through a
 * getter and setter, plus a shared default level that starts at Warn.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using log4net;
using log4net.Core;

internal class ScopedLogger
{
	internal static Level DefaultLevel;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ILog log;

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal ILog GetLog()
	{
		return log;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal void SetLog(ILog value)
	{
		log = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal ScopedLogger(Level level, string name, string source)
	{
		// The logger is set once here; SetLog can replace it later.
		SetLog(LogFactory.GetLogger(level, name, source));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static ScopedLogger()
	{
		DefaultLevel = Level.Warn;
	}
}
