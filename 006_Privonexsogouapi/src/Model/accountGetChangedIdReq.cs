/*
 * Holds one DateTime for a request, read and written directly with no checks. The field is not
 * nullable, so an instance that is never set reads DateTime.MinValue.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class accountGetChangedIdReq
    {
        /// <summary>
        /// Hidden from debugger views so only the startTime property is shown.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _startTime;

        public DateTime startTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _startTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _startTime = value;
            }
        }
    }
}
