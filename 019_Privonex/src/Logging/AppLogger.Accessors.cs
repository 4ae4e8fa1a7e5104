using log4net;

namespace Logging
{
    /// <summary>
    /// The names under which the library's files read the one log of <see cref="AppLogger"/>.
    /// </summary>
    internal partial class AppLogger
    {
        internal ILog Log() { return GetLog(); }

        internal ILog GetLogger() { return GetLog(); }

        internal ILog UIpcLog() { return GetLog(); }

        internal ILog caprc4ydt() { return GetLog(); }

        internal ILog GetKeyLogger() { return GetLog(); }
    }
}
