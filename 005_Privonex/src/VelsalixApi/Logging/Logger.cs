/*
 * Wraps a log4net ILog built by LogFactory from a level, name and source, and keeps a shared
 * default level that starts at WARN once the type is first used.
 */
using VelsalixApi.Logging.Factory;
using VelsalixApi.Logging.Levels;
using log4net;
using System.Runtime.CompilerServices;
using VelsalixApi.Runtime;

namespace VelsalixApi.Logging
{
	internal class Logger
	{
		internal static LogLevel DefaultLevel;

		private ILog log;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        internal ILog GetLog()
		{
			return this.log;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        internal void SetLog(ILog value)
		{
			this.log = value;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Logger(LogLevel level, string name, string source)
		{
            // The module initializer runs before LogFactory creates the log.
            ModuleInitializer.Initialize();
			this.SetLog(LogFactory.CreateLogger(level, name, source));
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Logger()
		{
            ModuleInitializer.Initialize();
            // DefaultLevel is static and not read-only, so other code can replace this starting
            // value.
            Logger.DefaultLevel = LogLevel.WARN;
		}
	}
}
