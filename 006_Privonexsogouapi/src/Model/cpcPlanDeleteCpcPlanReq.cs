/*
 * Wraps a list of long ids for a request. The given list reference is stored as is, with no check
 * for null, duplicates or non-positive values.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcPlanDeleteCpcPlanReq
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<long> _cpcPlanIds;

        /// <summary>
        /// Duplicates such as [5, 5] are kept as given.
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
