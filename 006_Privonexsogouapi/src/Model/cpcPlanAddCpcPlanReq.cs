/*
 * Wraps a list of cpcPlanType objects for a request. The setter keeps the caller's list reference,
 * so later edits to that list show through here. Unset, it reads null.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcPlanAddCpcPlanReq
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<cpcPlanType> _cpcPlanTypes;

        /// <summary>
        /// A null or empty list is accepted, since nothing checks it.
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
