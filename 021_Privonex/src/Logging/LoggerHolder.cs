/*
 * Keeps one shared LoggerWrapper, built lazily on the first read of Instance unless one was
 * assigned beforehand.
 */
using System.Reflection;
using Logging.Factory;

namespace Logging
{
    internal class LoggerHolder
    {
        private readonly static string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;

        private static LoggerWrapper instance;
        /// <summary>
        /// Read only when Instance builds the wrapper, so changing it later leaves an existing
        /// wrapper's level unchanged.
        /// </summary>
        private static LogLevel setting = LoggerWrapper.DefaultLevel;

        internal static LogLevel Setting
        {
            get { return setting; }
            set { setting = value; }
        }

        internal static LoggerWrapper Instance
        {
            get
            {
                if (instance == null)
                {
                    // The executing assembly's name fills both name arguments.
                    instance = new LoggerWrapper(Setting, assemblyName, assemblyName);
                }
                return instance;
            }
            set { instance = value; }
        }
    }
}
