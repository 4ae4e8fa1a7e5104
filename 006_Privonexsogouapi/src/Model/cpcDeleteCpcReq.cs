using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcDeleteCpcReq
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<long> _cpcIds;

        public List<long> cpcIds
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _cpcIds;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _cpcIds = value;
            }
        }
    }
}
