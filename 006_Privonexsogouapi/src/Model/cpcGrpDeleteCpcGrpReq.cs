using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcGrpDeleteCpcGrpReq
    {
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
