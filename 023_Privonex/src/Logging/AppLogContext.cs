/*
 * Gives the process one logger, built on first use from a logger repository and the executing
 * assembly's name. The static constructor fills both before any member is read. The first
 * ActiveLogger read then builds the logger from whatever LoggerRepository holds at that moment.
 */
using System.Reflection;
using Logging.Repositories;
using AppLogging;

namespace Logging
{
    internal class AppLogContext
    {
        internal static ILoggerRepository LoggerRepository
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return loggerRepository;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                loggerRepository = value;
            }
        }
        internal static AppLogger ActiveLogger
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Once the logger is built, changing LoggerRepository doesn't affect it. Setting
                // ActiveLogger to null makes the next read rebuild it with the current repository.
                if (activeLogger == null)
                {
                    activeLogger = new AppLogger(LoggerRepository, assemblyName);
                }

                return activeLogger;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                activeLogger = value;
            }
        }
        static AppLogContext()
        {
            // Read once here, so the logger label is the simple name of the assembly that holds
            // this class, with no version.
            assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            loggerRepository = AppLogger.DefaultLevel;
        }
        static readonly string assemblyName;
        static ILoggerRepository loggerRepository;
        static AppLogger activeLogger;
    }
}
