/*
 * Wraps a list of cpcPlanType objects in a response. The setter stores the given list reference
 * without copying it. If nothing assigns it, the property stays null.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcPlanAddCpcPlanRsp
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<cpcPlanType> _cpcPlanTypes;

        /// <summary>
        /// An empty list and a null list are both possible and are distinct states.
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
