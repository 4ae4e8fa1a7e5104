using System;

namespace App.Startup
{
    /// <summary>
    /// One step of the start sequence: the work to run, whether a false result ends the program
    /// (Check), and whether it runs on the thread pool instead of in order (IsForcedThread).
    /// </summary>
    internal class StartupTask
    {
        internal bool Check { get; set; }
        internal bool IsForcedThread { get; set; }
        internal Func<bool> Event { get; set; }
    }
}
