/*
 * Wraps a list of long ids for a request. The setter keeps the caller's list reference and checks
 * nothing: a null list, an empty list and duplicates are all stored.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcPlanGetCpcPlanByCpcPlanIdReq
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<long> _cpcPlanIds;

        /// <summary>
        /// The list is shared by reference, not copied.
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
