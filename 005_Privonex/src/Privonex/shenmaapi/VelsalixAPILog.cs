using Pro.Common.Log;
namespace Privonex.shenmaapi
{
    public class VelsalixAPILog
    {
        private static LogLevel myLogLevel;
        public static MyLogParent VelsalixAPI;
        /// <summary>
        /// Assigning this does not rebuild VelsalixAPI, which was created from the level held at type
        /// initialization.
        /// </summary>
        public static LogLevel MyLogLevel
        {
            get
            {
                return myLogLevel;
            }
            set
            {
                myLogLevel = value;
            }
        }
        static VelsalixAPILog()
        {
            myLogLevel = LogLevel.Info;
            VelsalixAPI = new MyLogParent(myLogLevel, "Shenmaapi");
        }
    }
}
