/*
 * Sets up one shared logger for the class, built at Info level with a fixed trace log name.
 */
using Pro.Common.Log;

namespace Privonex.shenmaapi
{
    public class VelsalixAPILog
    {
        private static LogLevel _mylevel;

        public static LogLevel MyLogLevel { get => _mylevel; set => _mylevel = value; }

        public static MyLogParent VelsalixAPI;

        /// <summary>
        /// Runs once before the class is first used, so VelsalixAPI already exists when any caller
        /// reads it.
        /// </summary>
        static VelsalixAPILog()
        {
            _mylevel = LogLevel.Info;

            VelsalixAPI = new MyLogParent(_mylevel, "trace.log(神马广告)");

        }
    }

}
