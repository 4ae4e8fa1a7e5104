/*
 * Wraps a list of long ids in a response. The setter stores the given list reference directly, and
 * the property reads null until something assigns it.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcPlanGetAllCpcPlanIdRsp
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<long> _cpcPlanIds;

        /// <summary>
        /// Callers should handle null as well as an empty list.
        /// </summary>
        public List<long> cpcPlanIds
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _cpcPlanIds;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _cpcPlanIds = value;
            }
        }
    }
}
