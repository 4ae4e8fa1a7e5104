/*
 * Holds one process-wide log level and two lazily created log parents: a default one named after
 * the executing assembly and one named "Timer". Each parent gets the level current at its first
 * access, so call SetLevel before that access.
 */
using System.Reflection;
using Pro.Common.Log;

namespace Logging
{
    internal class LogContext
    {
        private static readonly string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
        private static LogLevel _logLevel = MyLogParent.DefaultLogLevel;
        private static MyLogParent _defaultParent;
        private static MyLogParent _timer;

        public static LogLevel GetLevel()
        {
            return _logLevel;
        }

        public static void SetLevel(LogLevel level)
        {
            _logLevel = level;
        }

        public static MyLogParent GetDefaultParent()
        {
            if (_defaultParent == null)
            {
                // Built on first request; setting null through SetDefaultParent makes the next
                // call build a new one.
                _defaultParent = new MyLogParent(GetLevel(), AssemblyName, "");
            }
            return _defaultParent;
        }

        public static void SetDefaultParent(MyLogParent parent)
        {
            _defaultParent = parent;
        }

        public static MyLogParent Timer
        {
            get
            {
                if (_timer == null)
                {
                    // Same lazy rule as the default parent.
                    _timer = new MyLogParent(GetLevel(), nameof(Timer), "");
                }
                return _timer;
            }
            set
            {
                _timer = value;
            }
        }
    }
}
