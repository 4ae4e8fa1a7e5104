/*
 * Holds a static log level and one shared root logger that other classes write errors through.
 */
namespace App.Logging
{
    internal class AppLog
    {
        private static Pro.Common.Log.LogLevel level = Pro.Common.Log.LogLevel.DEBUG;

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

        /// <summary>
        /// Built once at type initialization from the level field, which is declared above, so it
        /// already holds DEBUG.
        /// </summary>
        public static Pro.Common.Log.MyLogParent RootLogger = new Pro.Common.Log.MyLogParent(level, RDtPyQSlE8jcxmGd4h.Messages.UQUSzQxP9F(101562));
    }
}
