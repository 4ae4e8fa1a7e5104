using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcGrpGetCpcGrpIdByCpcPlanIdReq
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<long> _cpcPlanIds;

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
