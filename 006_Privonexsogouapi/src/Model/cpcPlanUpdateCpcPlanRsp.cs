/*
 * Wraps a list of cpcPlanType objects in a response. The getter hands back the same list reference
 * that was stored, so changes through it alter this object.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcPlanUpdateCpcPlanRsp
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<cpcPlanType> _cpcPlanTypes;

        /// <summary>
        /// Null and an empty list are different states, so callers should check for both.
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
