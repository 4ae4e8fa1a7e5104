/*
 * Keeps one shared logger for this assembly, built on first read of Logger from the current Level
 * and the executing assembly's name.
 */
using System.Reflection;

namespace TencentAPI.Log
{
    internal class PL
    {
        // Fields
        static readonly string AssemblyName;
        static Pro.Common.Log.LogLevel level;
        static Pro.Common.Log.MyLogParent logger;

        // Properties
        public static Pro.Common.Log.LogLevel Level
        {
            get
            {
                return level;
            }
            set
            {
                level = value;
            }
        }

        public static Pro.Common.Log.MyLogParent Logger
        {
            get
            {
                // Built only once, on first read, so Level must be set before then to reach the
                // new logger.
                if (logger == null)
                {
                    logger = new Pro.Common.Log.MyLogParent(Level, AssemblyName, "");
                }
                return logger;
            }
            set
            {
                // Assigning null makes the next read build a fresh logger.
                logger = value;
            }
        }

        // Ctors
        static PL()
        {
            AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            // Level holds the library default until set.
            level = Pro.Common.Log.MyLogParent.DefaultLogLevel;
        }
    }
}
