using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcGrpGetAllCpcGrpIdRsp
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<cpcGrpIdCpcPlanItem> _cpcPlanGrpIds;

        public List<cpcGrpIdCpcPlanItem> cpcPlanGrpIds
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _cpcPlanGrpIds;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _cpcPlanGrpIds = value;
            }
        }
    }
}
