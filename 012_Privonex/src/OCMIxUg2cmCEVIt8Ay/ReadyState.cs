/*
 * Holds a timestamp and a ready flag as plain mutable state behind internal get/set properties,
 * which store values as given with no checks or link between the two.
 */
using System;
using System.Runtime.CompilerServices;

namespace OCMIxUg2cmCEVIt8Ay
{
    internal class ReadyState
    {
        private DateTime timestamp;
        private bool isReady;

        internal DateTime Timestamp
        {
            // NoInlining keeps each accessor a separate method call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.timestamp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.timestamp = value;
            }
        }

        internal bool IsReady
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isReady;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.isReady = value;
            }
        }

        /// <summary>
        /// Leaves the timestamp at default(DateTime), which is DateTime.MinValue, and the flag
        /// false until a caller sets them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReadyState()
        {
        }
    }
}
