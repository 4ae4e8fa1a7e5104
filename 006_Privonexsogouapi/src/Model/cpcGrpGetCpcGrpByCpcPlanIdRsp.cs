using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcGrpGetCpcGrpByCpcPlanIdRsp
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<cpcGrpCpcPlanItem> _cpcPlanGrps;

        public List<cpcGrpCpcPlanItem> cpcPlanGrps
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _cpcPlanGrps;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _cpcPlanGrps = value;
            }
        }
    }
}
