/*
 * Pairs an int with a DateTime as one entry that can be placed in a list. Neither member is
 * nullable, so a fresh entry reads 0 and DateTime.MinValue.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class budgetOfflineTimeItem
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _flag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _time;

        /// <summary>
        /// Any int is stored as given. No range check is made, and no value has a special meaning
        /// here.
        /// </summary>
        public int flag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _flag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _flag = value;
            }
        }

        /// <summary>
        /// Any DateTime is accepted, and no time-zone kind is checked.
        /// </summary>
        public DateTime time
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _time;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _time = value;
            }
        }
    }
}
