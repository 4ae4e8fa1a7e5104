/*
 * Holds one schedule entry as three ints named weekDay, startHour and endHour, each read and
 * written directly. None is nullable, so a fresh entry reads 0 for all three, and nothing checks
 * ranges or their relation.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class scheduleItem
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _weekDay;

        /// <summary>
        /// The hour fields are plain ints with no bounds, so 24 or -1 is stored unchanged.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _startHour;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _endHour;

        /// <summary>
        /// No range check is made. weekDay 9 is kept as given.
        /// </summary>
        public int weekDay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _weekDay;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _weekDay = value;
            }
        }

        public int startHour
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _startHour;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _startHour = value;
            }
        }

        /// <summary>
        /// Nothing ties endHour to startHour. For example, startHour 10 with endHour 3 is accepted
        /// as is.
        /// </summary>
        public int endHour
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _endHour;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _endHour = value;
            }
        }
    }
}
