using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcGrpUpdateCpcGrpReq
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<cpcGrpType> _cpcGrpTypes;

        public List<cpcGrpType> cpcGrpTypes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _cpcGrpTypes;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _cpcGrpTypes = value;
            }
        }
    }
}
