/*
 * Holds a last-check timestamp and a flag as plain read-write properties, with no validation or
 * side effects.
 */
using System;
namespace ClientShell
{
    internal class LogMonitorInfo
    {
        /// <summary>
        /// Stays DateTime.MinValue until assigned, since the constructor sets nothing.
        /// </summary>
        private DateTime lastCheckTime;
        /// <summary>
        /// Starts false until a caller sets it.
        /// </summary>
        private bool isFlagged;

        internal DateTime LastCheckTime
        {
            get
            {
                return lastCheckTime;
            }
            set
            {
                lastCheckTime = value;
            }
        }

        internal bool IsFlagged
        {
            get
            {
                return isFlagged;
            }
            set
            {
                isFlagged = value;
            }
        }

        public LogMonitorInfo()
        {
        }
    }
}
