/*
 * Wraps a list of cpcPlanType objects in a response. The getter returns the stored list itself, so
 * callers that modify it change this object's contents.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcPlanGetAllCpcPlanRsp
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<cpcPlanType> _cpcPlanTypes;

        /// <summary>
        /// Reads null until assigned, so check for null before iterating.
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
