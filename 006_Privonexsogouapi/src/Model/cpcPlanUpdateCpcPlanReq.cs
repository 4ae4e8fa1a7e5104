/*
 * Wraps a list of cpcPlanType objects for a request. The setter stores the caller's list reference
 * without copying, and nothing checks for null, empty or repeated entries.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcPlanUpdateCpcPlanReq
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<cpcPlanType> _cpcPlanTypes;

        /// <summary>
        /// Reads null until a list is assigned.
        /// </summary>
        public List<cpcPlanType> cpcPlanTypes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _cpcPlanTypes;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _cpcPlanTypes = value;
            }
        }
    }
}
