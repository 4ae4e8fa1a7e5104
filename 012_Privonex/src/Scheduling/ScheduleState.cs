/*
 * Holds a schedule's last run time and enabled flag behind get and set methods that store any
 * value unchecked.
 */
using System;

namespace Scheduling
{
    internal class ScheduleState
    {
        /// <summary>
        /// Stays DateTime.MinValue until SetLastRunTime is called.
        /// </summary>
        private DateTime lastRunTime;
        /// <summary>
        /// Defaults to false, so a new instance reports disabled.
        /// </summary>
        private bool isEnabled;

        internal DateTime GetLastRunTime()
        {
            return this.lastRunTime;
        }
        internal void SetLastRunTime(DateTime value)
        {
            this.lastRunTime = value;
        }
        internal bool GetIsEnabled()
        {
            return this.isEnabled;
        }
        internal void SetIsEnabled(bool value)
        {
            this.isEnabled = value;
        }
    }
}
