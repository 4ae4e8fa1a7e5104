using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcGrpIdCpcPlanItem
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _cpcPlanId;

        public long cpcPlanId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _cpcPlanId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _cpcPlanId = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<long> _cpcGrpIds;

        public List<long> cpcGrpIds
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _cpcGrpIds;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _cpcGrpIds = value;
            }
        }
    }
}
